/*
 * Result that carries a list of quotation texts along with its operation code.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class QuotationTextsResult : Result, IQuotationTextsResult
    {
        public IList<IQuotationText> QuotationTexts { get; }

        public QuotationTextsResult(OperationCode operationCode, IList<IQuotationText> quotationTexts)
            : base(operationCode)
        {
            // The list is stored by reference, not copied.
            QuotationTexts = quotationTexts;
        }
    }
}
