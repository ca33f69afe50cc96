/*
 * Result that carries a list of report items along with its operation code.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ReportItemsResult : Result, IReportItemsResult
    {
        public IList<IReportItem> ReportItems { get; }

        public ReportItemsResult(OperationCode operationCode, IList<IReportItem> reportItems)
            : base(operationCode)
        {
            // The list is stored by reference, not copied.
            ReportItems = reportItems;
        }
    }
}
