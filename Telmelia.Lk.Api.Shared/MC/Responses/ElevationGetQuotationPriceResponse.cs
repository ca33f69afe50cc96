/*
 * Method reply returning the quotation price as a string rather than a numeric type.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElevationGetQuotationPriceResponse : BaseMethodResponse
    {
        [DataMember] public string QuotationPrice { get; set; }
    }
}
