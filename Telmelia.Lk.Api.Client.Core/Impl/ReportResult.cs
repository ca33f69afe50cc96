/*
 * Result of a report run; the export path is set after construction.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ReportResult : Result, IReportResult
    {
        public string ExportFilePath { get; set; }

        public ReportResult(OperationCode operationCode) : base(operationCode)
        {
        }
    }
}
