/*
 * Extends the public synchronization container with assembly-internal methods that add events,
 * operations and messages; operations can be checked and read only through this interface.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
    internal interface ISynchronizationContainerInternal : ISynchronizationContainer
    {
        void Add(ISynchronizedEvent synchronizedEvent);

        void Add(ISynchronizedOperation synchronizedOperation);

        void Add(ISynchronizedMessage synchronizedMessage);

        bool HasOperations();

        IReadOnlyCollection<ISynchronizedOperation> GetOperations(Predicate<ISynchronizedOperation> predicate = null);

        void PreventSetHandled(Action action);

    }
}
