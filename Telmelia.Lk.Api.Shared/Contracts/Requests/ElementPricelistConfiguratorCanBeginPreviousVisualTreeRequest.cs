using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanPreviousVisualTreeBegin eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanBeginPreviousVisualTreeRequest : ElementPricelistConfiguratorBeginPreviousVisualTreeRequest
    {
    }
}
