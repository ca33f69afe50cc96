using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode PreviousVisualTreeEnd eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorEndPreviousVisualTreeRequest : EndOperationRequest
    {
    }
}
