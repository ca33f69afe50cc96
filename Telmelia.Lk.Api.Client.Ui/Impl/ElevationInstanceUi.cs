/*
 * A UI-side elevation instance that reuses ElevationInstance and passes every constructor argument
 * to the base. It hides the base Parent so callers see it as IElevationUi, through a cast that
 * throws if the parent is some other type.
 */
using System;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    internal class ElevationInstanceUi : ElevationInstance, IElevationInstanceUi
    {
        public new IElevationUi Parent => (IElevationUi)base.Parent;

        internal ElevationInstanceUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId,
            IElevationUi elevation, IElevationInstanceInfo elevationInstanceInfo)
            : base(serviceFactory: serviceFactory,
                coreObjectId: coreObjectId,
                elevation: elevation,
                elevationInstanceInfo: elevationInstanceInfo)
        {
        }
    }
}
