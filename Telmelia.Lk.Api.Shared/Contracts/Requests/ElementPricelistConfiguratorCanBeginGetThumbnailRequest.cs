using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetThumbnailBegin eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanBeginGetThumbnailRequest : ElementPricelistConfiguratorBeginGetThumbnailRequest
    {
    }
}
