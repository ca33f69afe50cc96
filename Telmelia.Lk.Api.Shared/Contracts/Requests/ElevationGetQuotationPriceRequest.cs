using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting quotation price of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationGetQuotationPriceRequest : BaseMethodRequest
    {
    }
}
