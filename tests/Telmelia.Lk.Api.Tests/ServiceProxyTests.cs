/*
 * Exercises the non-Ui proxy on hosts created by each test rather than a shared fixture. One test
 * walks the whole lifecycle, from Start through login, logout and dispose to Stop, and checks that
 * the host process appears and then disappears. The other checks that the factory and the proxy
 * refuse wrong use.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class ServiceProxyTests
    {
        [Fact]
        public void StartLoginLogoutDisposeStop()
        {
            IServiceProxy serviceProxy = ServiceProxyFactory.CreateServiceProxy(ServiceHostFixture.LauncherPath, ServiceHostFixture.NextPort()).ServiceProxy;
            Assert.Equal(OperationCode.Success, serviceProxy.Start().OperationCode);
            Assert.Equal(OperationCode.Success, serviceProxy.IsRunning().OperationCode);
            // Matching ProcessId against live operating-system processes shows that Start launched
            // a real host process.
            Assert.Contains(Process.GetProcesses(), process => process.Id == serviceProxy.ProcessId);

            Assert.True(serviceProxy.CanGetProgramInformation().CanExecute);
            IProgramInformationResult programInformation = serviceProxy.GetProgramInformation();
            Assert.Contains(programInformation.ComponentVersions, version => version.Name == "API Client");

            Assert.True(serviceProxy.CanLogin(null).CanExecute);
            ILoginScope loginScope = serviceProxy.Login(new Dictionary<string, object>()).CoreObject;
            Assert.True(loginScope.CanLogout().CanExecute);
            Assert.Equal(OperationCode.Success, loginScope.Logout().OperationCode);
            // Logout works once: after it succeeds, the scope no longer offers a second logout.
            Assert.False(loginScope.CanLogout().CanExecute);
            loginScope.Dispose();
            Assert.True(loginScope.IsDisposed);

            // The id is read before Stop so the process can still be looked for once it has ended.
            int processId = serviceProxy.ProcessId;
            Assert.Equal(OperationCode.Success, serviceProxy.Stop().OperationCode);
            Assert.DoesNotContain(Process.GetProcesses(), process => process.Id == processId);
            Assert.Equal(OperationCode.Failure, serviceProxy.IsRunning().OperationCode);
        }

        [Fact]
        public void ProxyWithoutLauncherOrHostIsRefused()
        {
            // A blank launcher path is rejected when the proxy is created, before anything starts.
            Assert.Throws<System.ArgumentException>(() => ServiceProxyFactory.CreateServiceProxy(" ", ServiceHostFixture.NextPort()));

            IServiceProxy serviceProxy = ServiceProxyFactory.CreateServiceProxy(ServiceHostFixture.LauncherPath, ServiceHostFixture.NextPort()).ServiceProxy;
            // Login on a proxy that was never started throws instead of returning a failure code,
            // which is why the fixtures call Start first.
            Assert.Throws<System.InvalidOperationException>(() => serviceProxy.Login(null));
        }
    }
}
