/*
 * Extension methods that bring a core object's synchronizations up to date and report the events
 * that match a predicate. GetSynchronizedEvents finds the object's parent LoginScope, runs its
 * synchronizer, then reads the matching events from the object's synchronization container.
 * CheckSynchronizedEvents builds on it and turns any match into a
 * PendingSynchronizationsException.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Client.Core.Synchronizations.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Synchronizations
{
    internal static class CoreObjectExtensions
    {
        public static void CheckSynchronizedEvents<T>(this T coreObject, Predicate<ISynchronizedEvent> predicate)
            where T : ICoreObjectWithSynchronizations, ICoreObjectWithParent
        {
            var synchronizedEvents = GetSynchronizedEvents(coreObject, predicate);
            // A null or empty result counts as nothing pending, and the method returns normally.
            if (synchronizedEvents != null && synchronizedEvents.Count > 0)
            {
                throw new PendingSynchronizationsException(synchronizedEvents);
            }
        }

        public static IReadOnlyCollection<ISynchronizedEvent> GetSynchronizedEvents<T>(
            this T coreObject,
            Predicate<ISynchronizedEvent> predicate)
            where T : ICoreObjectWithSynchronizations, ICoreObjectWithParent
        {
            var loginScope = coreObject.GetParent<LoginScope>();
            // Without a LoginScope ancestor there is no synchronizer to consult, so the call fails
            // instead of reporting zero events.
            if (loginScope == null)
            {
                throw new ArgumentException("The parent LoginScope could not be retrieved.");
            }

            var coreObjectSynchronizer = loginScope.CoreObjectSynchronizer;
            // With no synchronizer there is nothing to run; the empty list makes
            // CheckSynchronizedEvents pass.
            if (coreObjectSynchronizer == null)
            {
                return new List<ISynchronizedEvent>(0);
            }

            var synchronizationContainer = (ISynchronizationContainerInternal) coreObject.SynchronizationContainer;
            IReadOnlyCollection<ISynchronizedEvent> synchronizedEvents = null;
            synchronizationContainer.PreventSetHandled(() =>
            {
                // Synchronize runs before GetEvents so that the query sees the events this
                // synchronization produced.
                coreObjectSynchronizer.Synchronize();
                synchronizedEvents = synchronizationContainer.GetEvents(predicate).SynchronizedEvents;
            });
            return synchronizedEvents;
        }
    }
}
