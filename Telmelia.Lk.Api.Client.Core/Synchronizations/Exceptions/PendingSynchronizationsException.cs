/*
 * Exception reporting that synchronized events are still pending; it keeps the events and a
 * message built from their count.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Synchronizations.Exceptions
{
    public class PendingSynchronizationsException : ApiException
    {
        public IReadOnlyCollection<ISynchronizedEvent> SynchronizedEvents { get; }


        internal PendingSynchronizationsException(IReadOnlyCollection<ISynchronizedEvent> synchronizedEvents)
            : base(CreateMessage(synchronizedEvents))
        {
            SynchronizedEvents = synchronizedEvents;
        }


        /// <summary>
        /// For three events the message reads "There are 3 pending synchronizations."; a null
        /// collection throws here.
        /// </summary>
        internal static string CreateMessage(IReadOnlyCollection<ISynchronizedEvent> synchronizedEvents)
        {
            return string.Format("There are {0} pending synchronizations.", synchronizedEvents.Count);
        }

        /// <summary>
        /// Gives the same text as a SynchronizationRestriction instead of an exception.
        /// </summary>
        internal static IRestriction CreateRestriction(IReadOnlyCollection<ISynchronizedEvent> synchronizedEvents)
        {
            return new SynchronizationRestriction(CreateMessage(synchronizedEvents));
        }
    }
}
