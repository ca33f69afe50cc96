/*
 * Binds the generic UI proxy to IApiService and LoginScopeUi, and decides whether each login scope
 * it creates gets a periodic synchronizer.
 */
using System;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Ui
{
    public class ServiceProxy : ServiceProxyUi<IApiService, LoginScopeUi>
    {
        public ServiceProxy(string launcherPath, string arguments = "") : base(launcherPath, arguments)
        {
        }


        protected override LoginScopeUi GetLoginScope(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, TimeSpan synchronizeInterval)
        {
            // A zero interval, which is also the default that Login passes, means no synchronizer;
            // any other value adds a CoreObjectSynchronizer driven by a PclTimer with that
            // interval.
            if (synchronizeInterval == default(TimeSpan))
            {
                return new LoginScopeUi(serviceFactory, coreObjectId);
            }

            return new LoginScopeUi(serviceFactory, coreObjectId, new CoreObjectSynchronizer(serviceFactory, new PclTimer(synchronizeInterval)));
        }
    }
}
