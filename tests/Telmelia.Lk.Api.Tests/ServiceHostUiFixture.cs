using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Ui;

namespace Telmelia.Lk.Api.Tests
{
    /// <summary>
    /// Starts the service host stand-in through its launcher stand-in, as a caller of ServiceProxyUiFactory does,
    /// on a TCP port of its own, and logs in with the Ui.
    /// </summary>
    public sealed class ServiceHostUiFixture : IDisposable
    {
        public IServiceProxyUi ServiceProxy { get; }

        public ILoginScopeUi LoginScope { get; }

        public ServiceHostUiFixture()
        {
            // Each fixture takes its own port from ServiceHostFixture.NextPort, so several hosts
            // can run without sharing a port.
            this.ServiceProxy = ServiceProxyUiFactory.CreateServiceProxy(ServiceHostFixture.LauncherPath, ServiceHostFixture.NextPort()).ServiceProxyUi;
            this.ServiceProxy.Start();
            this.LoginScope = this.ServiceProxy.Login(new Dictionary<string, object>()).CoreObject;
        }

        public void Dispose()
        {
            // Disposed in reverse order of creation: the login scope goes before the proxy that
            // produced it.
            this.LoginScope.Dispose();
            this.ServiceProxy.Dispose();
        }
    }
}
