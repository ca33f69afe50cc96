using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Synchronizations;

/// <summary>
/// Status values of <see cref="Telmelia.Lk.Api.Shared.Contracts.Data.SynchronizedOperation.Status"/> the client waits on.
/// </summary>
internal static class SynchronizationStatus
{
    /// <summary>
    /// Pending: WaitFor keeps polling while the operation holds this status.
    /// </summary>
    public const int Waiting = (int) SynchronizedOperationStatus.Started;

    /// <summary>
    /// WaitFor turns this status into an ApiInteropException.
    /// </summary>
    public const int Error = (int) SynchronizedOperationStatus.Failed;
}
