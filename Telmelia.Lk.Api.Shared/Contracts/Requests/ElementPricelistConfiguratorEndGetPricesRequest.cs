using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode GetPricesEnd eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorEndGetPricesRequest : EndOperationRequest
    {
    }
}
