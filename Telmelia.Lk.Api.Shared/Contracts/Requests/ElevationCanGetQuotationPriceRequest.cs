using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting quotation price of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetQuotationPriceRequest : ElevationGetQuotationPriceRequest
    {
    }
}
