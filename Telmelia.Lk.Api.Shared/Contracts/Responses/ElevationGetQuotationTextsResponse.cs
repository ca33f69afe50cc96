/*
 * A serializable reply that lists quotation texts through their interface. QuotationText is
 * registered as the concrete known type so the data contract serializer can deserialize the
 * elements.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(QuotationText))]
    class ElevationGetQuotationTextsResponse : BaseResponse
    {
        /// <summary>
        /// Elements other than QuotationText cannot round-trip, and the list may be null or empty.
        /// </summary>
        [DataMember]
        public IList<IQuotationText> QuotationTexts { get; set; }
        public ElevationGetQuotationTextsResponse(){}
    }
}
