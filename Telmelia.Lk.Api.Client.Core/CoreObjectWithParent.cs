/*
 * Base for core objects that hang under a parent core object. The constructor passes the service
 * factory, id and ownership flag to CoreObjectBase and rejects a null parent, so Parent is set
 * once and never changes; the non-generic interface returns that same Parent.
 */
using System;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core
{
    internal abstract class CoreObjectWithParent<TParent> : CoreObjectBase, ICoreObjectWithParent<TParent>
        where TParent : ICoreObject
    {
        public TParent Parent { get; }

        protected CoreObjectWithParent(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, TParent parent, bool ownsObject = true)
            : base(serviceFactory, coreObjectId, ownsObject)
        {
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }

            Parent = parent;
        }

        ICoreObject ICoreObjectWithParent.Parent => Parent;
    }
}
