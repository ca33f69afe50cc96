/*
 * Timer abstraction with start, stop and an Elapsed event; disposable.
 */
using System;

namespace Telmelia.Lk.Api.Client.Core.Synchronizations;

internal interface ITimer : IDisposable
{
    void Start();

    void Stop();

    event EventHandler? Elapsed;
}
