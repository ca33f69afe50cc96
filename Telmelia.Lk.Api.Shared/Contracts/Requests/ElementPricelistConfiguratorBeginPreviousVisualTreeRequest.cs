using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode PreviousVisualTreeBegin eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorBeginPreviousVisualTreeRequest : ElementPricelistConfiguratorPreviousVisualTreeRequest
    {
    }
}
