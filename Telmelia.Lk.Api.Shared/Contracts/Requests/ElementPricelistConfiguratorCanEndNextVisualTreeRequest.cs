using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanNextVisualTreeEnd eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanEndNextVisualTreeRequest : ElementPricelistConfiguratorEndNextVisualTreeRequest
    {
    }
}
