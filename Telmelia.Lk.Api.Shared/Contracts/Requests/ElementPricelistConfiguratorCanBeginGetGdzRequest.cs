using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetGdzBegin eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanBeginGetGdzRequest : ElementPricelistConfiguratorBeginGetGdzRequest
    {
    }
}
