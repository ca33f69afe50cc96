using System;

namespace Telmelia.Lk.Api.Client.Core.Synchronizations;

/// <summary>
/// Synchronize can be called directly as well as from a timer.
/// </summary>
internal interface ICoreObjectSynchronizer : IDisposable
{
    /// <summary>
    /// Fetches the pending synchronizations of the service and hands each to the container of its core object.
    /// </summary>
    void Synchronize();
}
