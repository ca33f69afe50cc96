/*
 * Result that maps reportable core infos to a selected flag, along with its operation code.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class SelectedForReportsResult : Result, ISelectedForReportsResult
    {
        public IDictionary<ICoreInfoReportable, bool> Values { get; }

        public SelectedForReportsResult(OperationCode operationCode, IDictionary<ICoreInfoReportable, bool> values)
            : base(operationCode)
        {
            // The dictionary is stored by reference, not copied.
            Values = values;
        }
    }
}
