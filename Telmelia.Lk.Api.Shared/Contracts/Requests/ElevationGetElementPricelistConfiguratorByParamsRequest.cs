using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting element pricelist configurator by passing parameters.
    /// </summary>
    [DataContract]
    internal class ElevationGetElementPricelistConfiguratorByParamsRequest : ParameterRequest
    {
    }
}
