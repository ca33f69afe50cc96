using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetCurrentStep eines ElementPricelistConfigurator
    /// </summary>
    [DataContract]
    class ElementPricelistConfiguratorCanGetCurrentStepRequest : ElementPricelistConfiguratorGetCurrentStepRequest
    {
    }
}
