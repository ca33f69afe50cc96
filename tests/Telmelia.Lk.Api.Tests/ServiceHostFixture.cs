/*
 * Gives tests one started, logged-in host to share: the constructor creates a proxy for the
 * launcher in the nearest stubs/bin folder on a port from NextPort, starts it, then logs in with
 * event synchronization on. Start must come before Login. Dispose closes the login scope before
 * the proxy. Other fixtures and tests reuse LauncherPath and NextPort.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Tests
{
    /// <summary>
    /// Starts the service host stand-in through its launcher stand-in (stubs/bin), as a caller of ServiceProxyFactory does,
    /// on a TCP port of its own, and logs in with event synchronization.
    /// </summary>
    public sealed class ServiceHostFixture : IDisposable
    {
        /// <summary>
        /// The seed spreads start ports across runs; e.g. a TickCount of 123456789 gives 46789, so
        /// the first NextPort call returns 46790.
        /// </summary>
        private static int nextPort = 40000 + Environment.TickCount % 10000;

        public IServiceProxy ServiceProxy { get; }

        public ILoginScope LoginScope { get; }

        public ServiceHostFixture()
        {
            this.ServiceProxy = ServiceProxyFactory.CreateServiceProxy(LauncherPath, NextPort()).ServiceProxy;
            this.ServiceProxy.Start();
            this.LoginScope = this.ServiceProxy.Login(new Dictionary<string, object> { { WellKnownParameterKeys.Login.EnableEventSynchronization, true } }).CoreObject;
        }

        public static string StubsBin
        {
            get
            {
                DirectoryInfo directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // Climbs parent folders from the base directory, so the tests find stubs/bin from
                // any output depth.
                while (!Directory.Exists(Path.Combine(directory.FullName, "stubs", "bin")))
                {
                    directory = directory.Parent;
                }

                return Path.Combine(directory.FullName, "stubs", "bin");
            }
        }

        public static string LauncherPath => Path.Combine(StubsBin, "Telmelia.Lk.Launcher.exe");

        public static ushort NextPort() => (ushort)Interlocked.Increment(ref nextPort);

        public void Dispose()
        {
            this.LoginScope.Dispose();
            this.ServiceProxy.Dispose();
        }
    }
}
