using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode GetVisualTreeBegin eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorBeginGetVisualTreeRequest : ElementPricelistConfiguratorGetVisualTreeRequest
    {
    }
}
