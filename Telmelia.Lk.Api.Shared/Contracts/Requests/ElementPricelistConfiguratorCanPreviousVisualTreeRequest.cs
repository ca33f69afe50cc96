using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanPreviousVisualTree eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanPreviousVisualTreeRequest : ElementPricelistConfiguratorPreviousVisualTreeRequest
    {
    }
}
