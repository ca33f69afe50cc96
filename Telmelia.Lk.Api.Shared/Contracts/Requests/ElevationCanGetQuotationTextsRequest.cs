using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting all quotation texts of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetQuotationTextsRequest : ElevationGetQuotationTextsRequest
    {
    }
}
