using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetThumbnail eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    [KnownType(typeof(View))]
    [KnownType(typeof(ThumbnailType))]
    class ElementPricelistConfiguratorCanGetThumbnailRequest : ElementPricelistConfiguratorGetThumbnailRequest
    {
    }
}
