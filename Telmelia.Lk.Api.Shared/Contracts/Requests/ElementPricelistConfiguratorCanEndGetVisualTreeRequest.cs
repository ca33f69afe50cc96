using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetVisualTreeEnd eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanEndGetVisualTreeRequest : ElementPricelistConfiguratorEndGetVisualTreeRequest
    {
    }
}
