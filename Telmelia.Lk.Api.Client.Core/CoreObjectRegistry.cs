/*
 * A process-wide map from core object Id to a weak reference, so the registry itself does not keep
 * proxies alive.
 */
using System;
using System.Collections.Concurrent;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
    internal static class CoreObjectRegistry
    {
        internal static ConcurrentDictionary<Guid, WeakReference<ICoreObject>> CoreObjects { get; } = new ConcurrentDictionary<Guid, WeakReference<ICoreObject>>();
    }
}
