using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanNextVisualTree eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanNextVisualTreeRequest : ElementPricelistConfiguratorNextVisualTreeRequest
    {
    }
}
