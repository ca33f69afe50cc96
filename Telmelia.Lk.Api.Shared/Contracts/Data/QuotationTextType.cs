/*
 * Quotation text type sent as a TranslatedEnum with an int Id and a localized Name.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class QuotationTextType : TranslatedEnum<int>, IQuotationTextType
    {
    }
}
