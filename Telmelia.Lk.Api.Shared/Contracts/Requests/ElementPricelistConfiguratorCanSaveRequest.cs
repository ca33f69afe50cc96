using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanSave eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanSaveRequest : ElementPricelistConfiguratorSaveRequest
    {
    }
}
