// ReSharper disable once CheckNamespace

using System;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// A core object with children that also keeps a parent and a cached info of its own. Edit and
    /// CanEdit throw until a subclass overrides them.
    /// </summary>
    internal abstract class CoreObjectFullyQualified<TParent, TOwnInfo, TChild, TChildInfo> : CoreObjectWithChildren<TChild, TChildInfo>, ICoreObjectWithParent<TParent>, ICoreObjectWithInfo<TOwnInfo>
        where TParent : ICoreObject
        where TOwnInfo : ICoreInfo
        where TChild : ICoreObject
        where TChildInfo : ICoreInfo
    {
        public TParent Parent { get; }

        public TOwnInfo Info { get; protected set; }

        /// <summary>
        /// Passing hasParent false allows a null parent for objects without one. The info is always
        /// required.
        /// </summary>
        protected CoreObjectFullyQualified(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, TParent parent, TOwnInfo ownInfo, bool hasParent = true)
        : base(serviceFactory, coreObjectId)
        {
            if (parent == null && hasParent)
            {
                throw new ArgumentNullException(nameof(parent));
            }
            if (ownInfo == null)
            {
                throw new ArgumentNullException(nameof(ownInfo));
            }

            Parent = parent;
            Info = ownInfo;
        }

        /// <summary>
        /// A null result from RefreshChild keeps the previous Info. Either way the result reports
        /// Success.
        /// </summary>
        public virtual ICoreInfoResult<TOwnInfo> Refresh()
        {
            var refreshedInfo = CoreObjectHandler.RefreshChild<TOwnInfo>(Parent, Info);
            if (refreshedInfo != null)
            {
                Info = refreshedInfo;
            }
            return new CoreInfoResult<TOwnInfo>(OperationCode.Success, Info);
        }

        #region Explicit Interface Implementations

        ICoreObject ICoreObjectWithParent.Parent => Parent;

        ICoreInfo ICoreObjectWithInfo.Info => Info;

        #endregion Explicit Interface Implementations

        public virtual IOperationInfo CanEdit(string key, object value)
        {
            throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, nameof(CanEdit)));
        }

        public virtual ICoreInfoResult<TOwnInfo> Edit(string key, object value)
        {
            throw new NotSupportedException(ExceptionMessages.NotSupportedCauseNotImplemented(this, nameof(Edit)));
        }
    }
}
