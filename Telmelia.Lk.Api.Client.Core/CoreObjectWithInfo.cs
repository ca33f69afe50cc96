/*
 * Base for core objects that carry an info object of type TOwnInfo next to the service factory, id
 * and ownership flag kept by CoreObjectBase. The constructor rejects a null info, so Info is set
 * from construction on, and subclasses may replace it through the protected setter. Each subclass
 * must supply Refresh. CanEdit and Edit throw NotSupportedException unless a subclass overrides
 * them.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
    internal abstract class CoreObjectWithInfo<TOwnInfo> : CoreObjectBase, ICoreObjectWithInfo<TOwnInfo>
        where TOwnInfo : ICoreInfo
    {
        public TOwnInfo Info { get; protected set; }

        protected CoreObjectWithInfo(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, TOwnInfo ownInfo, bool ownsObject = true)
            : base(serviceFactory, coreObjectId, ownsObject)
        {
            if (ownInfo == null)
            {
                throw new ArgumentNullException(nameof(ownInfo));
            }

            Info = ownInfo;
        }

        ICoreInfo ICoreObjectWithInfo.Info => Info;

        public abstract ICoreInfoResult<TOwnInfo> Refresh();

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
