/*
 * A disposable object that exposes whether it has been disposed and raises an event that passes
 * itself.
 */
namespace Telmelia.Lk.Api.Client.Core {
	using System;

	public interface INotifyingDisposable : IDisposable {
		bool IsDisposed { get; }
		event Action<INotifyingDisposable> Disposed;
	}
}
