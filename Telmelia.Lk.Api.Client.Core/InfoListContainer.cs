using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Core
{
    // Reason for generic class:
    // CORE objects do not get updated, they get disposed and recreated with updated infos.
    // This lead to a huge memory amount allocated just for created object we use to fill some information that we keep for a short time span.
    // With this we created one class to hold references to infos and delegates the get or refresh the objects they are containing.
    // The benefit of that is only that the object itself is only created and received when accessed.
    internal class InfoListContainer<T> where T : ICoreInfo
    {
        /// <summary>
        /// Loaded on first read through _getInfosFunc and cached until RefreshInfos clears it. The
        /// setter keeps a copy of the given sequence, and a null value throws.
        /// </summary>
        public IList<T> Infos
        {
            get
            {
                if (_infos == null)
                {
                    var infos = _getInfosFunc();
                    // Copying materializes the enumerable once, so a lazy query is not run again
                    // on later reads.
                    _infos = new List<T>(infos.ToList());
                }

                return _infos;
            }
            set => _infos = new List<T>(value);
        }

        public InfoListContainer(Func<IEnumerable<T>> getInfosFunc, Func<T, T> refreshInfoFunc = null)
        {
            _getInfosFunc = getInfosFunc ?? throw new ArgumentNullException(nameof(getInfosFunc));
            _refreshInfoFunc = refreshInfoFunc;
        }

        /// <summary>
        /// Only drops the cache. The next read of Infos calls _getInfosFunc again.
        /// </summary>
        public void RefreshInfos()
        {
            _infos = null;
        }

        /// <summary>
        /// Requires a refresh delegate and a child with a Guid. Returns default when the delegate
        /// returns null or no cached info has the child's Guid. In both cases the cache is left
        /// unchanged and nothing is added.
        /// </summary>
        public T RefreshChild(T child)
        {
            if (_refreshInfoFunc == null)
            {
                throw new NotSupportedException("RefreshChild");
            }

            if (!(child is ICoreInfoWithGuid childWithGuid))
            {
                throw new NotSupportedException("RefreshChild is not supported because the child does not implement ICoreInfoWithGuid");
            }

            var refreshedInfo = _refreshInfoFunc(child);
            if (refreshedInfo == null)
            {
                return default(T);
            }

            // Reading Infos here loads the cache before _infos is indexed. The cast assumes every
            // cached info has a Guid. Only the first match is replaced.
            for (var i = 0; i < Infos.Count; i++)
            {
                if (((ICoreInfoWithGuid)_infos[i]).Guid == childWithGuid.Guid)
                {
                    _infos[i] = refreshedInfo;
                    return refreshedInfo;
                }
            }

            return default(T);
        }

        private readonly Func<IEnumerable<T>> _getInfosFunc;
        private readonly Func<T, T> _refreshInfoFunc;
        private IList<T> _infos;
    }
}
