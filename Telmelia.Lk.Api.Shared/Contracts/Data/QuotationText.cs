/*
 * One quotation text: its translated type, the text itself, and a total price kept as a string
 * rather than a number.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(QuotationTextType))]
    internal class QuotationText : IQuotationText
    {
        [DataMember]
        public IQuotationTextType Type { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string TotalPrice { get; set; }
    }
}
