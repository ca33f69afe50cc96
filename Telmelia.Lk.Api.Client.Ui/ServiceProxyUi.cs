/*
 * Runs an interactive login against the service and returns its outcome as a dialog result. Login
 * checks its arguments, gets a service factory, and calls the service's Login with Verbose set.
 * Unless the user cancelled, it turns the returned core object id into a login scope through the
 * overridable GetLoginScope.
 */
using System;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Ui
{
    public class ServiceProxyUi<TService, TCoreObject> : ServiceProxyBase<TService, TCoreObject> where TService : IApiService where TCoreObject : LoginScopeUi
    {
        protected ServiceProxyUi(string launcherPath, string arguments = "") : base(launcherPath, arguments)
        {
        }


        public IDialogResult<TCoreObject> Login(string programMode, IntPtr applicationHandle, TimeSpan synchronizeInterval = new TimeSpan())
        {
            // Both checks throw before any service factory is requested, so invalid input causes
            // no service call.
            if (string.IsNullOrEmpty(programMode))
            {
                throw new ArgumentException("Program mode must be set.", nameof(programMode));
            }
            if (applicationHandle == IntPtr.Zero)
            {
                throw new ArgumentException("Application handle must be set.", nameof(applicationHandle));
            }

            IServiceFactory<TService> serviceFactory = GetServiceFactory(StartTimeout, true);
            // The window handle is sent as a 64-bit integer via ToInt64, so the request carries it
            // as a plain number.
            LoginResponse response = serviceFactory.CreateChannel().Call(x => x.Login(new LoginRequest { ProgramMode = programMode, ApplicationHandle = applicationHandle.ToInt64(), Verbose = true }));
            // On Cancel the result's Value is null and no login scope is built; every other code
            // gets a scope built from NewCoreObjectId.
            if (response.DialogResultCode == DialogResultCode.Cancel)
            {
                return new DialogResult<TCoreObject>(response.DialogResultCode, null);
            }
            TCoreObject coreObjectUi = GetLoginScope(serviceFactory, response.NewCoreObjectId, synchronizeInterval);

            return new DialogResult<TCoreObject>(response.DialogResultCode, coreObjectUi);
        }
    }
}
