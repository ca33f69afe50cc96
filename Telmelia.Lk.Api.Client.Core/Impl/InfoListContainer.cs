/*
 * Caches a list of core infos that is loaded lazily from a supplied function and can be
 * invalidated or patched one entry at a time. Infos loads on its first read after construction or
 * after RefreshInfos. RefreshChild replaces one cached entry, matched by Guid, with a freshly
 * fetched version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class InfoListContainer<T> where T: ICoreInfo   
    {
        private readonly Func<IList<T>> _getInfosFunc;
        private readonly Func<T, T> _refreshInfoFunc;
        private IList<T> _infos;

        public IList<T> Infos
        {
            get
            {
                // The list loads only when the cache is empty, and it is copied into a new
                // List<T>, so later edits to the cache leave the source list untouched.
                if (_infos == null)
                {
                    var infos = _getInfosFunc();
                    _infos = new List<T>(infos.ToList());
                }
                return _infos;
            }
            // Assigning copies the given items, so later changes to the caller's list are not
            // seen. Assigning null throws, because the List<T> constructor rejects a null
            // collection.
            set => _infos = new List<T>(value);
        }


        public InfoListContainer(Func<IList<T>> getInfosFunc, Func<T, T> refreshInfoFunc = null)
        {
            if (getInfosFunc == null)
                throw new ArgumentNullException(nameof(getInfosFunc));

            _getInfosFunc = getInfosFunc;
            _refreshInfoFunc = refreshInfoFunc; // null allowed, but throws NotSupportedException on refresh
        }

        public void RefreshInfos()
        {
            // This only drops the cache; the next read of Infos calls the load function again.
            _infos = null;
        }

        public T RefreshChild(T child)
        {
            if (_refreshInfoFunc == null)
                throw new NotSupportedException(nameof(RefreshChild));

            var childWithGuid = child as ICoreInfoWithGuid;
            if (childWithGuid == null)
                throw new NotSupportedException($"{nameof(RefreshChild)} is not supported because the child does not implement {nameof(ICoreInfoWithGuid)}");

            // The fetch happens before the list is searched, and a null result leaves the cache
            // unchanged and returns default.
            var newChild = _refreshInfoFunc(child);
            if (newChild == null)
                return default(T);

            // Reading Infos.Count reloads the list if it was dropped, so _infos is non-null inside
            // the loop. Each entry is cast to ICoreInfoWithGuid, and if no Guid matches, the new
            // info is discarded and default is returned.
            for (var i = 0; i < Infos.Count; i++)
            {
                if (((ICoreInfoWithGuid)_infos[i]).Guid == childWithGuid.Guid)
                {
                    _infos[i] = newChild;
                    return newChild;
                }
            }

            return default(T);
        }
    }
}
