using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode GetThumbnail eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    [KnownType(typeof(View))]
    [KnownType(typeof(ThumbnailType))]
    class ElementPricelistConfiguratorGetThumbnailRequest : ParameterRequest
    {
    }
}
