using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting calculation price of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetCalculationPriceRequest : ElevationGetCalculationPriceRequest
    {
    }
}
