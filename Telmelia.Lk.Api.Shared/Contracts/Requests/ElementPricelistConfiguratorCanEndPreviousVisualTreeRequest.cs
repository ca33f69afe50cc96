using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanPreviousVisualTreeEnd eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanEndPreviousVisualTreeRequest : ElementPricelistConfiguratorEndPreviousVisualTreeRequest
    {
    }
}
