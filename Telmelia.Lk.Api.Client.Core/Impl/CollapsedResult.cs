/*
 * Pairs an operation code with a map from collapsible infos to their collapsed state, keeping the
 * dictionary exactly as it was passed in.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class CollapsedResult : Result, ICollapsedResult
{
    public IDictionary<ICoreInfoCollapsable, bool> Values { get; }

    public CollapsedResult(OperationCode operationCode, IDictionary<ICoreInfoCollapsable, bool> values)
      : base(operationCode)
    {
      Values = values;
    }
}
