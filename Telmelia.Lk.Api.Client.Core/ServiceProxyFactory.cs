/*
 * Creates a UI-less service proxy from a launcher path and optional arguments and returns it in a
 * result whose code is always Ok.
 */
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
    public static class ServiceProxyFactory
    {
        public static IServiceProxyResult CreateServiceProxy(string launcherPath, string arguments = "")
        {
            var serviceProxy = new ServiceProxyNoUi(launcherPath, arguments);
            return new ServiceProxyResult(OperationCode.Ok, serviceProxy);
        }

        /// <summary>
        /// This internal overload also passes a fixed TCP port to ServiceProxyNoUi.
        /// </summary>
        internal static IServiceProxyResult CreateServiceProxy(string launcherPath, ushort tcpPort, string arguments = "")
        {
            var serviceProxy = new ServiceProxyNoUi(launcherPath, tcpPort, arguments);
            return new ServiceProxyResult(OperationCode.Ok, serviceProxy);
        }
    }
}
