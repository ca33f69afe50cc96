using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetVisualTree eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanGetVisualTreeRequest : ElementPricelistConfiguratorGetVisualTreeRequest
    {
    }
}
