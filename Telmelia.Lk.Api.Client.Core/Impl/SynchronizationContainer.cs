using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Container for synchronizations.
	/// </summary>
	internal class SynchronizationContainer : Disposable, ISynchronizationContainerInternal
	{
		/// <summary>
		/// Gets the default value for synchronized event handling.
		/// </summary>
		internal static bool DefaultEventSynchronizationEnabled { get; set; }

		/// <summary>
		/// Gets the parent object.
		/// </summary>
		public ICoreObjectWithSynchronizations Parent { get; }

		/// <summary>
		/// The synchronized events.
		/// </summary>
		private readonly IList<ISynchronizedEvent> _synchronizedEvents = new List<ISynchronizedEvent>();

		/// <summary>
		/// Taken by both SetHandled and PreventSetHandled, so no events are removed while an action
		/// passed to PreventSetHandled runs. Always take it before _synchronizedEventsLock; taking
		/// them the other way round could deadlock.
		/// </summary>
		private readonly object _synchronizedEventsSetHandledLock = new object();

		private readonly object _synchronizedEventsLock = new object();

		/// <summary>
		/// The events of unfinished operations.
		/// </summary>
		private readonly IList<ISynchronizedOperation> _synchronizedOperations = new List<ISynchronizedOperation>();

		/// <summary>
		/// Each of the three lists has its own lock, so adding a message never waits on event or
		/// operation readers.
		/// </summary>
		private readonly object _synchronizedOperationsLock = new object();

		/// <summary>
		/// The synchronized messages.
		/// </summary>
		private readonly IList<ISynchronizedMessage> _synchronizedMessages = new List<ISynchronizedMessage>();

		private readonly object _synchronizedMessagesLock = new object();

		/// <summary>
		/// The callback function for synchronized events.
		/// </summary>
		private Action<ISynchronizedEvent> _synchronizedEventCallback;

		/// <summary>
		/// The callback function for synchronized messages.
		/// </summary>
		private Action<ISynchronizedMessage> _synchronizedMessageCallback;

		/// <summary>
		/// The capacity of the events, operations and messages lists.
		/// </summary>
		private const int _listCapacity = 100;

		/// <summary>
		/// Gets or sets a value indicating whether the synchronized event handling is enabled or not.
		/// </summary>
		public bool EventSynchronizationEnabled { get; set; } = DefaultEventSynchronizationEnabled;

		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="SynchronizationContainer"/> class.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		internal SynchronizationContainer(ICoreObjectWithSynchronizations parent)
		{
			// set parent
			Parent = parent ?? throw new ArgumentNullException(nameof(parent));
		}
		#endregion

		#region Has (HasEvents(), HasMessages() ...)
		/// <summary>
		/// Returns whether there are yet unhandled events.
		/// </summary>
		/// <returns></returns>
		public IBoolResult HasEvents()
		{
			// condition
			CheckDisposed();

			lock (_synchronizedEventsLock)
			{
				// result
				return new BoolResult(OperationCode.Success, value: _synchronizedEvents.Count > 0);
			}
		}
		#endregion

		#region Get
		/// <summary>
		/// Retrieves any unhandled events currently known by the client.
		/// </summary>
		public ISynchronizedEventsResult GetEvents(Predicate<ISynchronizedEvent> predicate = null)
		{
			// condition
			CheckDisposed();
			// Get copies the list under the lock, so the result is a snapshot that later Add or
			// SetHandled calls do not change.
			lock (_synchronizedEventsLock)
			{
				// return collected events
				return new SynchronizedEventsResult(OperationCode.Success, Get(_synchronizedEvents, predicate));
			}
		}
		#endregion GetEvents

		#region SetHandled
		/// <summary>
		/// Sets synchronized events as handled.
		/// </summary>
		/// <param name="synchronizedEvent">The synchronized event to be removed.</param>
		public IResult SetHandled(ISynchronizedEvent synchronizedEvent)
		{
			if (synchronizedEvent == null)
			{
				throw new ArgumentNullException(nameof(synchronizedEvent));
			}

			// The null check happens here so the array passed on never holds null.
			return SetHandled(new[] { synchronizedEvent });
		}

		/// <summary>
		/// Sets synchronized events as handled.
		/// </summary>
		/// <param name="synchronizedEvents">The messages to be removed.</param>
		public IResult SetHandled(IEnumerable<ISynchronizedEvent> synchronizedEvents)
		{
			// condition
			CheckDisposed();
			if (synchronizedEvents == null)
			{
				throw new ArgumentNullException(nameof(synchronizedEvents));
			}

			// The outer lock lets PreventSetHandled hold back removals without blocking Add, which
			// takes only the inner lock.
			lock (_synchronizedEventsSetHandledLock)
			{
				lock (_synchronizedEventsLock)
				{
					foreach (var item in synchronizedEvents)
					{
						// Remove matches by Equals. Events no longer in the list, already handled
						// or dropped at the capacity limit, are skipped silently, and Success is
						// still returned.
						_synchronizedEvents.Remove(item);
					}
				}
			}

			// result
			return new Result(OperationCode.Success);
		}
		#endregion SetHandled

		#region Message
		/// <summary>
		/// Returns whether there are yet unhandled messages.
		/// </summary>
		/// <returns></returns>
		public IBoolResult HasMessages()
		{
			// condition
			CheckDisposed();

			lock (_synchronizedMessagesLock)
			{
				// result
				return new BoolResult(OperationCode.Success, value: _synchronizedMessages.Count > 0);
			}
		}
		#endregion Messages

		#region Callback
		/// <summary>
		/// Sets a callback method used for synchronized events.
		/// </summary>
		/// <param name="synchronizedEventCallback">The callback function.</param>
		public IResult SetSynchronizedEventCallback(Action<ISynchronizedEvent> synchronizedEventCallback)
		{
			// set callback function
			_synchronizedEventCallback = synchronizedEventCallback;

			// result
			return new Result(OperationCode.Success);
		}

		/// <summary>
		/// Sets a callback method used for synchronized messages.
		/// </summary>
		/// <param name="synchronizedMessageCallback">The callback function.</param>
		public IResult SetSynchronizedMessageCallback(Action<ISynchronizedMessage> synchronizedMessageCallback)
		{
			// set callback function
			_synchronizedMessageCallback = synchronizedMessageCallback;

			// result
			return new Result(OperationCode.Success);
		}
		#endregion

		#region Dequeue messages
		/// <summary>
		/// Returns all synchronized messages sent from the server since the client has last requested them.
		/// </summary>
		/// <returns></returns>
		public ISynchronizedMessagesResult TakeMessages()
		{
			// condition
			CheckDisposed();

			// Messages are handed out once: the list is emptied under the same lock, so a second
			// call without new messages returns an empty list.
			lock (_synchronizedMessagesLock)
			{
				List<ISynchronizedMessage> synchronizedMessages = new List<ISynchronizedMessage>();
				foreach (var synchronizedMessage in _synchronizedMessages)
				{
					// Search result messages are returned as SearchResult copies; all other
					// messages are returned as stored.
					if (synchronizedMessage is ISynchronizedSearchResultMessage message)
					{
						synchronizedMessages.Add(new SearchResult(message));
					}
					else
					{
						synchronizedMessages.Add(synchronizedMessage);
					}
				}

				_synchronizedMessages.Clear();

				// result
				return new SynchronizedmessagesResult(OperationCode.Success, synchronizedMessages);
			}
		}
		#endregion Messages

		#region Operations
		/// <summary>
		/// Returns wether there are unfinished operations.
		/// </summary>
		/// <returns></returns>
		public bool HasOperations()
		{
			// condition
			CheckDisposed();

			lock (_synchronizedOperationsLock)
			{
				return _synchronizedOperations.Count > 0;
			}
		}

		/// <summary>
		/// Returns the unfinished synchronized operations.
		/// </summary>
		public IReadOnlyCollection<ISynchronizedOperation> GetOperations(Predicate<ISynchronizedOperation> predicate = null)
		{
			// condition
			CheckDisposed();

			lock (_synchronizedOperationsLock)
			{
				// return collected operations
				return Get(_synchronizedOperations, predicate);
			}
		}
		#endregion Operations

		#region Add
		/// <summary>
		/// Adds a client synchronization event.
		/// </summary>
		/// <param name="synchronizedEvent"></param>
		public void Add(ISynchronizedEvent synchronizedEvent)
		{
			// Unlike the readers, Add returns silently after disposal instead of throwing.
			if (IsDisposed)
			{
				return;
			}

			lock (_synchronizedEventsLock)
			{
				// add synhronized event
				_synchronizedEvents.Add(synchronizedEvent);
				// Capped at 100 entries, oldest first out. Example: the 101st add drops the event
				// at index 0, and the count goes back to 100.
				if (_synchronizedEvents.Count > _listCapacity)
				{
					_synchronizedEvents.RemoveAt(0);
				}
			}

			// The callback runs on a thread-pool thread after the lock is released, so it may call
			// back into the container. The field is read when the task runs, so it uses the
			// callback set at that moment. The event stays listed until SetHandled removes it.
			Task.Run(() =>
			{
				// call callback function
				_synchronizedEventCallback?.Invoke(synchronizedEvent);
			});
		}

		/// <summary>
		/// Adds a client synchronization operation.
		/// </summary>
		/// <param name="synchronizedOperation"></param>
		public void Add(ISynchronizedOperation synchronizedOperation)
		{
			if (IsDisposed)
			{
				return;
			}

			lock (_synchronizedOperationsLock)
			{
				// add synchronized operation
				_synchronizedOperations.Add(synchronizedOperation);
				// Same 100-entry cap as events. Operations have no callback.
				if (_synchronizedOperations.Count > _listCapacity)
				{
					_synchronizedOperations.RemoveAt(0);
				}
			}
		}

		/// <summary>
		/// Adds a client synchronization message.
		/// </summary>
		/// <param name="synchronizedMessage"></param>
		public void Add(ISynchronizedMessage synchronizedMessage)
		{
			if (IsDisposed)
			{
				return;
			}

			lock (_synchronizedMessagesLock)
			{
				_synchronizedMessages.Add(synchronizedMessage);
				if (_synchronizedMessages.Count > _listCapacity)
				{
					_synchronizedMessages.RemoveAt(0);
				}
			}

			// Convert to client entities to avoid the object being disposed by the service after the call has been made
			ISynchronizedMessage callBackSynchronizedMessage = synchronizedMessage;
			// The callback gets its own SearchResult copy. The stored original is converted again
			// by TakeMessages, so the callback and TakeMessages receive different objects.
			if (synchronizedMessage is ISynchronizedSearchResultMessage message)
			{
				callBackSynchronizedMessage = new SearchResult(message);
			}
			Task.Run(() =>
			{
				// call callback function
				_synchronizedMessageCallback?.Invoke(callBackSynchronizedMessage);
			});
		}
		#endregion Add

		/// <summary>
		/// Runs the action while no events can be marked handled. Add still proceeds meanwhile,
		/// since it does not take this lock.
		/// </summary>
		public void PreventSetHandled(Action action)
		{
			CheckDisposed();
			if (action == null)
			{
				throw new ArgumentNullException(nameof(action));
			}

			lock (_synchronizedEventsSetHandledLock)
			{
				action();
			}
		}

		private void CheckDisposed()
		{
			if (IsDisposed)
			{
				// Parent type and id are included in the message to tell which core object's
				// container was disposed.
				throw new ObjectDisposedException($"{nameof(SynchronizationContainer)} of {Parent.GetType()} ({Parent.Id})");
			}
		}

		/// <summary>
		/// Always returns a new list, never a live view of the collection. A null predicate returns
		/// every item. Callers must hold the collection's lock.
		/// </summary>
		private static IReadOnlyCollection<T> Get<T>(ICollection<T> collection, Predicate<T> predicate)
		{
			if (collection.Count == 0)
			{
				return new ReadOnlyCollection<T>(new List<T>());
			}

			return new ReadOnlyCollection<T>(
				(predicate == null ? collection.ToList() : collection.Where(x => predicate(x)).ToList())
				);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A callback task that starts after disposal reads null here and invokes nothing.
				_synchronizedEventCallback = null;
			}
			base.Dispose(disposing);
		}
	}
}
