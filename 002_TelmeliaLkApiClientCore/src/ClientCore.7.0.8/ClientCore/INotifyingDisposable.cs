namespace Telmelia.Lk.Api.Client.Core {
	using System;

	public interface INotifyingDisposable {
		bool IsDisposed { get; }
		event Action<INotifyingDisposable> Disposed;
	}
}
