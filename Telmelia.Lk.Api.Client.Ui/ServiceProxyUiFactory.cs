/*
 * Static entry points that build a ServiceProxy from a launcher path and optional arguments, which
 * default to an empty string. The proxy comes back wrapped in a ServiceProxyUiResult whose code is
 * always Success; the internal overload also passes a TCP port.
 */
using Telmelia.Lk.Api.Client.Ui.Impl;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui
{
    public static class ServiceProxyUiFactory
    {
        public static IServiceProxyUiResult CreateServiceProxy(string launcherPath, string arguments = "")
        {
            ServiceProxy serviceProxy = new ServiceProxy(launcherPath, arguments);
            return new ServiceProxyUiResult(OperationCode.Success, serviceProxy);
        }

        internal static IServiceProxyUiResult CreateServiceProxy(string launcherPath, ushort tcpPort, string arguments = "")
        {
            ServiceProxy serviceProxy = new ServiceProxy(launcherPath, tcpPort, arguments);
            return new ServiceProxyUiResult(OperationCode.Success, serviceProxy);
        }
    }
}
