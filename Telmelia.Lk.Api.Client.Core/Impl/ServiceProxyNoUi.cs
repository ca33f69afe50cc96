/*
 * A service proxy whose host is launched with UI services disabled and whose login requests never
 * ask for UI. Each login request passes the caller's window handle, or the console window when
 * there is none, along with the caller's parameters. A login result is wrapped in a LoginScope
 * that shares this proxy's ServiceFactory. IsRunning reports only whether a factory exists and the
 * host process is still present.
 */
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ServiceProxyNoUi : ServiceProxyBase<IApiService, ILoginScope>, IServiceProxy
    {
        /// <summary>
        /// Used when the process has no main window, such as a console application; the Win32 call
        /// returns a zero handle if there is no console either.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetConsoleWindow")]
        private static extern IntPtr GetConsoleWindow();

        public ServiceProxyNoUi(string launcherPath, string arguments = "") : base(launcherPath, arguments)
        {
            // Appended to Arguments so BuildArguments passes it to the launcher after the caller's
            // own arguments.
            Arguments += " /DISABLEUISERVICES ";
        }

        public ServiceProxyNoUi(string launcherPath, ushort tcpPort, string arguments = "") : base(launcherPath, tcpPort, arguments)
        {
            Arguments += " /DISABLEUISERVICES ";
        }

        protected override ILoginScope GetLoginScope(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId)
        {
            // Each scope gets its own synchronizer, driven by a 0.2-second timer and sharing the
            // proxy's ServiceFactory.
            return new LoginScope(serviceFactory, coreObjectId, new CoreObjectSynchronizer(serviceFactory, new PclTimer(TimeSpan.FromSeconds(0.2))));
        }

        public IOperationInfo CanLogin(IDictionary<string, object> parameters)
        {
            IApiService channel = GetServiceFactory(StartTimeout, true).CreateChannel();

            IntPtr applicationHandle = Process.GetCurrentProcess().MainWindowHandle;
            if (applicationHandle == IntPtr.Zero)
            {
                applicationHandle = GetConsoleWindow();
            }

            // The parameters are copied so the caller's dictionary is not changed; Add throws
            // ArgumentException if they already contain APPLICATION_HANDLE.
            Dictionary<string, object> loginArguments = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
            loginArguments.Add("APPLICATION_HANDLE", applicationHandle);

            var response = channel.Call(x => x.ServiceProxyCanLoginWithArguments(new ServiceProxyCanLoginWithArgumentsRequest { UseUi = false, LoginArguments = loginArguments }));
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        public ICoreObjectResult<ILoginScope> Login(IDictionary<string, object> parameters)
        {
            IServiceFactory<IApiService> serviceFactory = GetServiceFactory(StartTimeout, true);
            IApiService channel = serviceFactory.CreateChannel();

            IntPtr applicationHandle = Process.GetCurrentProcess().MainWindowHandle;
            if (applicationHandle == IntPtr.Zero)
            {
                applicationHandle = GetConsoleWindow();
            }

            // Same handle lookup and copying as in CanLogin, so the same APPLICATION_HANDLE rule
            // applies.
            Dictionary<string, object> loginArguments = parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
            loginArguments.Add("APPLICATION_HANDLE", applicationHandle);

            var response = channel.Call(x => x.LoginWithArguments(new LoginWithArgumentsRequest { UseUi = false, LoginArguments = loginArguments }));

            // Only a bool value changes the static default, and only after the login call has
            // returned; a missing key or a value of another type leaves the default as it was.
            if (parameters != null
                && parameters.TryGetValue("ENABLE_EVENT_SYNCHRONIZATION", out object enableEventSynchronizationValue)
                && enableEventSynchronizationValue is bool enableEventSynchronization)
            {
                SynchronizationContainer.DefaultEventSynchronizationEnabled = enableEventSynchronization;
            }

            // The scope is built from the new core object id in the response and returned together
            // with the response's operation code.
            ILoginScope loginScope = GetLoginScope(serviceFactory, response.NewCoreObjectId);

            return new CoreObjectResult<ILoginScope>(response.OperationCode, loginScope);
        }

        public IResult IsRunning()
        {
            try
            {
                if (ServiceFactory == null)
                {
                    return new Result(OperationCode.Failure);
                }

                // Success means only that the host process id still exists; the host is not
                // pinged, and any exception here becomes Failure.
                if (Process.GetProcesses().All(process => process.Id != ProcessId))
                {
                    return new Result(OperationCode.Failure);
                }

                return new Result(OperationCode.Success);
            }
            catch
            {
                return new Result(OperationCode.Failure);
            }
        }
    }
}
