using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting calculation price of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationGetCalculationPriceRequest : BaseMethodRequest
    {
    }
}
