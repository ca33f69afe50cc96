/*
 * Pairs an operation code with a Status that is read from the previous visual tree data and passed
 * through WellKnownVisualTreeGotoStatus.CheckStatus.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class PreviousVisualTreeResult : Result, IPreviousVisualTreeResult
{
    public int Status { get; }

    public PreviousVisualTreeResult(OperationCode operationCode, IPreviousVisualTreeData previousVisualTreeData) : base(operationCode)
    {
        // If the data is null, Status stays 0.
        if (previousVisualTreeData is not null)
        {
            Status = WellKnownVisualTreeGotoStatus.CheckStatus(previousVisualTreeData.Status);
        }
    }
}
