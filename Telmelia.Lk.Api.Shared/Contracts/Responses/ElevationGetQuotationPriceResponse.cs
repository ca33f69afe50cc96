/*
 * A serializable reply that returns a quotation price as a string, with no numeric typing.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationGetQuotationPriceResponse : BaseResponse
    {
        /// <summary>
        /// Kept as text, so callers must parse it themselves if they need a number.
        /// </summary>
        [DataMember]
        public string QuotationPrice { get; set; }
        public ElevationGetQuotationPriceResponse(){}
    }
}
