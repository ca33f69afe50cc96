/*
 * Holds the synchronized events, operations and messages added for one parent core object, and
 * lets callers query or drain them. Each list has its own lock, and a separate set-handled lock
 * lets PreventSetHandled hold off event removal while an action runs. Adding an event or message
 * also invokes the registered callback on a thread-pool task, after the lock is released, so
 * callbacks run asynchronously and in no guaranteed order. After disposal, Add drops items
 * silently, while the query methods throw ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Client.Core.Utils;

namespace Telmelia.Lk.Api.Client.Core
{
	internal class SynchronizationContainer : Disposable, ISynchronizationContainerInternal, ISynchronizationContainer, IDisposable
	{
		public ICoreObjectWithSynchronizations Parent { get; }

		private readonly IList<ISynchronizedEvent> _synchronizedEvents = new List<ISynchronizedEvent>();
		/// <summary>
		/// Always taken before _synchronizedEventsLock; SetHandled and PreventSetHandled share it
		/// to keep that lock order.
		/// </summary>
		private readonly object _synchronizedEventsSetHandledLock = new object();

		private readonly object _synchronizedEventsLock = new object();
		private readonly IList<ISynchronizedOperation> _synchronizedOperations = new List<ISynchronizedOperation>();

		private readonly object _synchronizedOperationsLock = new object();
		private readonly IList<ISynchronizedMessage> _synchronizedMessages = new List<ISynchronizedMessage>();

		private readonly object _synchronizedMessagesLock = new object();

		/// <summary>
		/// Read when the queued task runs, not when Add is called, so setting or clearing a
		/// callback in between decides what is invoked.
		/// </summary>
		private Action<ISynchronizedEvent> _synchronizedEventCallback;
		private Action<ISynchronizedMessage> _synchronizedMessageCallback;

		internal SynchronizationContainer(ICoreObjectWithSynchronizations parent)
		{
			if (parent == null)
				throw new ArgumentNullException("parent");
			this.Parent = parent;
		}

		public bool HasEvents()
		{
			this.CheckDisposed();
			lock (this._synchronizedEventsLock)
			{
				return (this._synchronizedEvents.Count > 0);
			}
		}

		public IReadOnlyCollection<ISynchronizedEvent> GetEvents(Predicate<ISynchronizedEvent> predicate = null)
		{
			this.CheckDisposed();
			lock (this._synchronizedEventsLock)
			{
				// Returns a snapshot copy, so callers can iterate without holding the lock.
				return SynchronizationContainer.Get<ISynchronizedEvent>(this._synchronizedEvents, predicate);
			}
		}

		public void SetHandled(ISynchronizedEvent synchronizedEvent)
		{
			if (synchronizedEvent == null)
				throw new ArgumentNullException("synchronizedEvent");
			this.SetHandled(new ISynchronizedEvent[]
			{
				synchronizedEvent
			});
		}

		public void SetHandled(IEnumerable<ISynchronizedEvent> synchronizedEvents)
		{
			this.CheckDisposed();
			if (synchronizedEvents == null)
				throw new ArgumentNullException("synchronizedEvents");
			lock (this._synchronizedEventsSetHandledLock)
			{
				lock (this._synchronizedEventsLock)
				{
					foreach (ISynchronizedEvent synchronizedEvent in synchronizedEvents)
						this._synchronizedEvents.Remove(synchronizedEvent);
				}
			}
		}

		public bool HasMessages()
		{
			this.CheckDisposed();
			lock (this._synchronizedMessagesLock)
			{
				return (this._synchronizedMessages.Count > 0);
			}
		}

		public void SetSynchronizedEventCallback(Action<ISynchronizedEvent> synchronizedEventCallback)
		{
			this._synchronizedEventCallback = synchronizedEventCallback;
		}

		public void SetSynchronizedMessageCallback(Action<ISynchronizedMessage> synchronizedMessageCallback)
		{
			this._synchronizedMessageCallback = synchronizedMessageCallback;
		}

		/// <summary>
		/// Drains all messages. Stored ISynchronizedSearchResultMessage items are returned wrapped
		/// in SearchResult, while other messages are returned as they are.
		/// </summary>
		public IReadOnlyCollection<ISynchronizedMessage> TakeMessages()
		{
			this.CheckDisposed();
			lock (this._synchronizedMessagesLock)
			{
				List<ISynchronizedMessage> list = this._synchronizedMessages.Select((ISynchronizedMessage synchronizedMessage) => synchronizedMessage is ISynchronizedSearchResultMessage ? (ISynchronizedMessage)new SearchResult((ISynchronizedSearchResultMessage)synchronizedMessage) : synchronizedMessage).ToList<ISynchronizedMessage>();
				this._synchronizedMessages.Clear();
				return list;
			}
		}

		public bool HasOperations()
		{
			this.CheckDisposed();
			lock (this._synchronizedOperationsLock)
			{
				return (this._synchronizedOperations.Count > 0);
			}
		}

		public IReadOnlyCollection<ISynchronizedOperation> GetOperations(Predicate<ISynchronizedOperation> predicate = null)
		{
			this.CheckDisposed();
			lock (this._synchronizedOperationsLock)
			{
				// Unlike TakeMessages, this leaves the operations in place.
				return SynchronizationContainer.Get<ISynchronizedOperation>(this._synchronizedOperations, predicate);
			}
		}

		public void Add(ISynchronizedEvent synchronizedEvent)
		{
			if (this.IsDisposed)
				return;
			lock (this._synchronizedEventsLock)
			{
				this._synchronizedEvents.Add(synchronizedEvent);
			}
			Task.Run(delegate {
				Action<ISynchronizedEvent> callback = this._synchronizedEventCallback;
				if (callback != null)
					callback(synchronizedEvent);
			});
		}

		public void Add(ISynchronizedOperation synchronizedOperation)
		{
			if (this.IsDisposed)
				return;
			lock (this._synchronizedOperationsLock)
			{
				this._synchronizedOperations.Add(synchronizedOperation);
			}
		}

		public void Add(ISynchronizedMessage synchronizedMessage)
		{
			if (this.IsDisposed)
				return;
			lock (this._synchronizedMessagesLock)
			{
				this._synchronizedMessages.Add(synchronizedMessage);
			}
			ISynchronizedMessage callBackSynchronizedMessage = synchronizedMessage;
			ISynchronizedSearchResultMessage synchronizedSearchResultMessage = callBackSynchronizedMessage as ISynchronizedSearchResultMessage;
			if (synchronizedSearchResultMessage != null)
				callBackSynchronizedMessage = new SearchResult(synchronizedSearchResultMessage);
			Task.Run(delegate {
				Action<ISynchronizedMessage> callback = this._synchronizedMessageCallback;
				if (callback != null)
					callback(callBackSynchronizedMessage);
			});
		}

		/// <summary>
		/// Holds the set-handled lock while the action runs, so SetHandled on other threads waits;
		/// Add is not blocked.
		/// </summary>
		public void PreventSetHandled(Action action)
		{
			this.CheckDisposed();
			if (action == null)
				throw new ArgumentNullException("action");
			lock (this._synchronizedEventsSetHandledLock)
			{
				action();
			}
		}

		private void CheckDisposed()
		{
			if (this.IsDisposed)
			{
				// The message names the parent's type and Id.
				throw new ObjectDisposedException($"{nameof(SynchronizationContainer)} of {this.Parent.GetType()} ({this.Parent.Id})");
			}
		}

		/// <summary>
		/// An empty source gives a new empty collection; otherwise all items are copied, or only
		/// those matching the predicate.
		/// </summary>
		private static IReadOnlyCollection<T> Get<T>(ICollection<T> collection, Predicate<T> predicate)
		{
			if (collection.Count == 0)
			{
				return new List<T>().AsReadOnly();
			}
			IList<T> items;
			if (predicate != null)
			{
				items = collection.ToList(predicate);
			}
			else
			{
				items = collection.ToList();
			}
			return new System.Collections.ObjectModel.ReadOnlyCollection<T>(items);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Later Add calls are dropped once disposed; an event task already queued reads
				// null and skips the callback.
				this._synchronizedEventCallback = null;
			}
			base.Dispose(disposing);
		}
	}
}
