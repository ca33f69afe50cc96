using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetPreviewImage eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanGetPreviewImageRequest : ElementPricelistConfiguratorGetPreviewImageRequest
    {
    }
}
