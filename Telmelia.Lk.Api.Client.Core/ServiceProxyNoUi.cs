/*
 * Proxy that starts the host with UI services disabled and logs in to get a LoginScope. Login
 * needs Start to have run first. It waits for the host and checks compatibility, then sends
 * LoginWithArguments with this process's window handle. It wraps the returned core object id in a
 * LoginScope, adding a CoreObjectSynchronizer driven by a timer when a non-zero synchronize
 * interval is given.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core
{
	public class ServiceProxyNoUi : ServiceProxyBase<IApiService, LoginScope>
	{
		[DllImport("kernel32.dll")]
		private static extern IntPtr GetConsoleWindow();

		public ServiceProxyNoUi(string launcherPath, string arguments = "") : base(launcherPath, arguments)
		{
			// The flag is appended after the caller's arguments, so BuildArguments passes it last.
			Arguments += " /DISABLEUISERVICES ";
		}

		public ServiceProxyNoUi(string launcherPath, ushort tcpPort, string arguments = "") : base(launcherPath, tcpPort, arguments)
		{
			Arguments += " /DISABLEUISERVICES ";
		}

		protected override LoginScope GetLoginScope(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, TimeSpan synchronizeInterval)
		{
			// The default interval (zero) yields a scope without a synchronizer.
			if (synchronizeInterval == default(TimeSpan))
			{
				return new LoginScope(serviceFactory, coreObjectId, true);
			}
			return new LoginScope(serviceFactory, coreObjectId, new CoreObjectSynchronizer(serviceFactory, new PclTimer(synchronizeInterval)), true);
		}

		public LoginScope Login(LoginArguments loginArguments, string programMode, TimeSpan synchronizeInterval = default(TimeSpan))
		{
			// Null or empty program modes throw before any call to the host.
			if (string.IsNullOrEmpty(programMode))
				throw new ArgumentException("Program mode must be set.", "programMode");
			IServiceFactory<IApiService> serviceFactory = this.GetServiceFactory(this.StartTimeout, true);
			IApiService channel = serviceFactory.CreateChannel();
			IntPtr applicationHandle = Process.GetCurrentProcess().MainWindowHandle;
			// Processes without a main window, such as console apps, get a zero handle here, so
			// the console window handle is used instead.
			if (applicationHandle == IntPtr.Zero)
			{
				applicationHandle = ServiceProxyNoUi.GetConsoleWindow();
			}
			LoginWithArgumentsResponse loginWithArgumentsResponse = channel.Call(x => x.LoginWithArguments(new LoginWithArgumentsRequest
			{
				ProgramMode = programMode,
				ApplicationHandle = applicationHandle.ToInt64(),
				Verbose = true,
				LoginArguments = loginArguments
			}));
			return this.GetLoginScope(serviceFactory, loginWithArgumentsResponse.NewCoreObjectId, synchronizeInterval);
		}
	}
}
