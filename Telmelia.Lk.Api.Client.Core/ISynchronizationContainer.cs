using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Holds synchronization events and messages for one core object and is disposed with its
    /// owner. Events stay available until SetHandled is called, while TakeMessages empties the
    /// message list.
    /// </summary>
    public interface ISynchronizationContainer : IDisposable
    {
        /// <summary>
        /// Object with synchronizations container.
        /// </summary>
        ICoreObjectWithSynchronizations Parent { get; }

        bool EventSynchronizationEnabled { get; set; }

        /// <summary>
        /// Determines whether the container has any synchronization events to handle.
        /// </summary>
        /// <returns>Returns true if the container has unhandled events.</returns>
        IBoolResult HasEvents();

        /// <summary>
        /// Returns a list of events.
        /// </summary>
        /// <param name="predicate">Determines whether supplied event should be returned or not. Returns all events if not supplied.</param>
        /// <returns>Returns a list of events.</returns>
        ISynchronizedEventsResult GetEvents(Predicate<ISynchronizedEvent> predicate = null);

        /// <summary>
        /// Sets the given event as handled to not be available by further client-side calls of the <see cref="GetEvents"/>.
        /// </summary>
        IResult SetHandled(ISynchronizedEvent synchronizedEvent);

        /// <summary>
        /// Sets all given events as handled to not be available by further client-side calls of the <see cref="GetEvents"/>.
        /// </summary>
        IResult SetHandled(IEnumerable<ISynchronizedEvent> synchronizedEvents);

        /// <summary>
        /// Determines whether the container contains any message.
        /// </summary>
        /// <returns>Returns true if the container has any message.</returns>
        IBoolResult HasMessages();

        /// <summary>
        /// Returns all messages and clears the message container.
        /// </summary>
        ISynchronizedMessagesResult TakeMessages();

        /// <summary>
        /// Registers a handler for synchronized events. The returned result's operation code
        /// reports whether registration succeeded.
        /// </summary>
        IResult SetSynchronizedEventCallback(Action<ISynchronizedEvent> synchronizedEventCallback);

        IResult SetSynchronizedMessageCallback(Action<ISynchronizedMessage> synchronizedMessageCallback);
    }
}
