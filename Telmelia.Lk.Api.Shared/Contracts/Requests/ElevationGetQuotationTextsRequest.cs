using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting all quotation texts of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationGetQuotationTextsRequest : BaseMethodRequest
    {
    }
}
