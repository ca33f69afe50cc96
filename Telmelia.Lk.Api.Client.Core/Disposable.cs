/*
 * Dispose-once base class. Dispose runs the virtual cleanup with disposing true, marks the object
 * disposed, suppresses finalization and then raises Disposed; the finalizer passes false.
 */
using System;

namespace Telmelia.Lk.Api.Client.Core
{
  public abstract class Disposable : INotifyingDisposable
  {
    public bool IsDisposed { get; private set; }

    public event Action<INotifyingDisposable> Disposed;

    public void Dispose()
    {
      if (IsDisposed) return;
      Dispose(true);
      IsDisposed = true;
      GC.SuppressFinalize(this);

      // Raised only after IsDisposed is true, so handlers already see the object as disposed.
      if (Disposed != null)
        Disposed(this);
    }

    ~Disposable()
    {
      Dispose(disposing: false);
    }

    protected virtual void Dispose(bool disposing)
    {
    }
  }
}
