using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode NextVisualTreeBegin eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorBeginNextVisualTreeRequest : ElementPricelistConfiguratorNextVisualTreeRequest
    {
    }
}
