/*
 * Provides the UI-enabled service proxy, which logs in through a service and wraps the new session
 * in a login scope. CanLogin and Login both copy the caller's parameters and get a service factory
 * from GetServiceFactory(StartTimeout, true). They then call the service with UseUi set to true.
 * If Login succeeds, it may set the global default for event synchronization and then asks
 * GetLoginScope to build the scope object. ServiceProxy supplies that scope as a LoginScopeUi with
 * its own timed synchronizer, and ServiceProxyUiResult pairs an operation code with a proxy.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Client.Ui.Impl;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    internal class ServiceProxy : ServiceProxyUi<IApiService, ILoginScopeUi>, IServiceProxyUi
    {
        public ServiceProxy
            (
                string launcherPath,
                string arguments = ""
            )
            : base(launcherPath, arguments)
        {
        }

        public ServiceProxy
            (
                string launcherPath,
                ushort tcpPort,
                string arguments = ""
            )
            : base(launcherPath, tcpPort, arguments)
        {
        }

        protected override ILoginScopeUi GetLoginScope(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId)
        {
            // Each login scope gets its own CoreObjectSynchronizer built on the same service
            // factory, ticking every 0.2 seconds (200 ms).
            return new LoginScopeUi(serviceFactory, coreObjectId, new CoreObjectSynchronizer(serviceFactory, new PclTimer(TimeSpan.FromSeconds(0.2))));
        }
    }

    internal abstract class ServiceProxyUi<TService, TCoreObject> : ServiceProxyBase<TService, TCoreObject> 
        where TService : IApiService 
        where TCoreObject : ILoginScopeUi
    {
        protected ServiceProxyUi
            (
                string launcherPath,
                string arguments = ""
            )
            : base
            (
                launcherPath,
                arguments
            )
        {
        }

        protected ServiceProxyUi
            (
                string launcherPath,
                ushort tcpPort,
                string arguments = ""
            )
            : base
            (
                launcherPath,
                tcpPort,
                arguments
            )
        {
        }

        public IOperationInfo CanLogin(IDictionary<string, object> parameters)
        {
            // The request gets a new dictionary rather than the caller's own. A null argument
            // becomes an empty dictionary, so the request never carries null login arguments.
            var loginArguments = parameters == null
                ? new Dictionary<string, object>()
                : new Dictionary<string, object>(parameters);
            // Only asks whether login is possible, without logging in. The response's operation
            // code and restrictions are all that is returned.
            var canLoginResponse = GetServiceFactory(StartTimeout, true).CreateChannel().Call
            (
                x => x.ServiceProxyCanLogin
                     (
                         new ServiceProxyCanLoginRequest
                         {
                             LoginArguments = loginArguments,
                             UseUi = true
                         }
                     )
            );

            return new OperationInfo(canLoginResponse.OperationCode, canLoginResponse.Restrictions);
        }

        public ICoreObjectResult<TCoreObject> Login(IDictionary<string, object> parameters)
        {
            var loginArguments = parameters == null
                ? new Dictionary<string, object>()
                : new Dictionary<string, object>(parameters);
            var serviceFactory = GetServiceFactory(StartTimeout, true);
            var loginResponse = serviceFactory.CreateChannel().Call
            (
                x => x.Login
                     (
                         new LoginRequest
                         {
                             LoginArguments = loginArguments,
                             UseUi = true
                         }
                     )
            );
            // Stays default unless the operation code is Success, so a failed login returns its
            // code with no scope.
            TCoreObject loginScope = default(TCoreObject);

            if (loginResponse.OperationCode == OperationCode.Success)
            {
                // Only a boxed bool changes the setting. A missing key, or a value of another type
                // such as the string "true", leaves it unchanged. The setting belongs to
                // SynchronizationContainer rather than to this proxy, and it is written only after
                // a successful login.
                if (loginArguments.TryGetValue("ENABLE_EVENT_SYNCHRONIZATION", out var enableEventSynchronization) && enableEventSynchronization is bool)
                {
                    SynchronizationContainer.DefaultEventSynchronizationEnabled = Convert.ToBoolean(enableEventSynchronization);
                }

                // The factory that carried the login call is handed to the new scope, so the
                // session's later calls use the same factory.
                loginScope = GetLoginScope(serviceFactory, loginResponse.NewCoreObjectId);
            }

            return new CoreObjectResult<TCoreObject>(loginResponse.OperationCode, loginScope);
        }

        /// <summary>
        /// Forwards to the base class's three-argument overload, always passing true as the third
        /// argument.
        /// </summary>
        protected override void AfterPing(IApiService apiService, bool checkCompatibility)
        {
            base.AfterPing(apiService, checkCompatibility, true);
        }
    }

    /// <summary>
    /// Pairs an operation code with the proxy it concerns.
    /// </summary>
    internal class ServiceProxyUiResult : Result, IServiceProxyUiResult
    {
        public IServiceProxyUi ServiceProxyUi
            { get; }

        public ServiceProxyUiResult
            (
                OperationCode operationCode,
                IServiceProxyUi serviceProxyUi
            )
            : base(operationCode)
        {
            ServiceProxyUi = serviceProxyUi;
        }
    }
}
