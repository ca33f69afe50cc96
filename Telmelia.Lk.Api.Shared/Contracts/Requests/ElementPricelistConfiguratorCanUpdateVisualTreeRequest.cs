using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanUpdateVisualTree eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanUpdateVisualTreeRequest : ElementPricelistConfiguratorUpdateVisualTreeRequest
    {
    }
}
