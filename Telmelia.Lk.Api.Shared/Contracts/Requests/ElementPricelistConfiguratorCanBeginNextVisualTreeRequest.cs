using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanNextVisualTreeBegin eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanBeginNextVisualTreeRequest : ElementPricelistConfiguratorBeginNextVisualTreeRequest
    {
    }
}
