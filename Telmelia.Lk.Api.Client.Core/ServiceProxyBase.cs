/*
 * Starts a service host process through a launcher executable, then talks to it over WCF, by named
 * pipe or, when a TCP port was given, by TCP. Start runs the launcher, whose exit code is taken as
 * the host's process id. That id is stored, and it forms part of the pipe address. Every service
 * call first goes through GetServiceFactory, which waits until the host answers a ping and can
 * check compatibility. Stop asks the host to shut down, kills it if it stays alive, then disposes
 * the factory; Dispose calls Stop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core
{
	public abstract class ServiceProxyBase<TService, TCoreObject> : CoreServiceProxy<TService, TCoreObject>
		where TService : IApiService
		where TCoreObject : LoginScope
	{
		/// <summary>
		/// Sent as ClientCompatibilityVersion in the CheckCompatibility request made by AfterPing.
		/// </summary>
		private const int CLIENT_COMPATIBILITY_VERSION = 3;
		/// <summary>
		/// Host process id from the launcher's exit code; 0 means no host, which GetServiceProcess
		/// reports as null.
		/// </summary>
		private int _serviceProcessId;

		protected string LauncherPath { get; private set; }
		protected ushort? TcpPort { get; private set; }
		/// <summary>
		/// Maximum wait for the host to become input-idle and answer a ping before
		/// GetServiceFactory gives up with ServiceTimeoutException.
		/// </summary>
		public TimeSpan StartTimeout { get; set; } = TimeSpan.FromMinutes(1);

		/// <summary>
		/// Null, empty or whitespace paths throw here; whether the file exists is checked only when
		/// Start launches it.
		/// </summary>
		protected ServiceProxyBase(string launcherPath, string arguments = "") : base(arguments)
		{
			if (string.IsNullOrWhiteSpace(launcherPath))
				throw new ArgumentException("Launcherpath cannot be empty.", "launcherPath");
			this.LauncherPath = launcherPath;
		}

		/// <summary>
		/// A port switches Start to the TCP binding and makes StartServiceProcess pass -tcpPort to
		/// the launcher.
		/// </summary>
		protected ServiceProxyBase(string launcherPath, ushort tcpPort, string arguments = "") : this(launcherPath, arguments)
		{
			this.TcpPort = tcpPort;
		}

		public virtual void Start()
		{
			Process serviceProcess = this.StartServiceProcess();
			// The id must be stored before the factory is built, because the named-pipe address is
			// formed from it.
			this._serviceProcessId = serviceProcess.Id;
			this.ServiceFactory = (this.TcpPort.HasValue ? this.CreateTCPServiceFactory() : this.CreateNamedPipeServiceFactory());
		}

		private void SetTimeouts(System.ServiceModel.Channels.Binding binding)
		{
			// SendTimeout comes to 23:59:59, so long calls are not cut off early, while opening
			// and closing are limited to one minute each.
			binding.SendTimeout = TimeSpan.FromDays(1.0).Subtract(TimeSpan.FromSeconds(1.0));
			binding.OpenTimeout = TimeSpan.FromMinutes(1.0);
			binding.CloseTimeout = TimeSpan.FromMinutes(1.0);
			binding.ReceiveTimeout = TimeSpan.FromMinutes(10.0);
		}

		private ServiceFactory<TService> CreateNamedPipeServiceFactory()
		{
			// No transport security; streamed transfer, with every reader quota and the message
			// size at int.MaxValue, so large payloads are not rejected by size limits.
			NetNamedPipeBinding netNamedPipeBinding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None);
			netNamedPipeBinding.TransferMode = TransferMode.Streamed;
			netNamedPipeBinding.ReaderQuotas = new XmlDictionaryReaderQuotas
			{
				MaxDepth = int.MaxValue,
				MaxStringContentLength = int.MaxValue,
				MaxArrayLength = int.MaxValue,
				MaxBytesPerRead = int.MaxValue,
				MaxNameTableCharCount = int.MaxValue
			};
			netNamedPipeBinding.MaxReceivedMessageSize = int.MaxValue;
			this.SetTimeouts(netNamedPipeBinding);
			return new ServiceFactory<TService>(string.Format("net.pipe://localhost/telmelia/lk/api/service/{0}", this._serviceProcessId), netNamedPipeBinding);
		}

		private ServiceFactory<TService> CreateTCPServiceFactory()
		{
			NetTcpBinding netTcpBinding = new NetTcpBinding(SecurityMode.None);
			netTcpBinding.TransferMode = TransferMode.Streamed;
			netTcpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas
			{
				MaxDepth = int.MaxValue,
				MaxStringContentLength = int.MaxValue,
				MaxArrayLength = int.MaxValue,
				MaxBytesPerRead = int.MaxValue,
				MaxNameTableCharCount = int.MaxValue
			};
			netTcpBinding.MaxReceivedMessageSize = int.MaxValue;
			this.SetTimeouts(netTcpBinding);
			return new ServiceFactory<TService>(string.Format("net.tcp://localhost:{0}/", this.TcpPort.Value), netTcpBinding);
		}

		public virtual void Stop()
		{
			// With no live host process there is nothing to shut down, so Stop returns at once.
			if (this.GetServiceProcess() == null)
			{
				return;
			}
			bool needsKill = true;
			try
			{
				// A zero timeout without a compatibility check allows a single ping attempt; if it
				// fails, the exception lands in the catch below and the process is killed.
				this.GetServiceFactory(TimeSpan.Zero, false).CreateChannel().Shutdown();
				// Polls every 200 ms for up to 2 seconds, about ten checks, for the host to exit
				// on its own.
				DateTime waitTimeout = DateTime.Now.AddSeconds(2.0);
				while (DateTime.Now < waitTimeout)
				{
					if (this.GetServiceProcess() == null)
					{
						needsKill = false;
						break;
					}
					System.Threading.Thread.Sleep(200);
				}
			}
			catch (Exception)
			{
				// Any failure while requesting shutdown falls back to killing the process.
				needsKill = true;
			}
			if (needsKill)
			{
				Process serviceProcess = this.GetServiceProcess();
				if (serviceProcess != null && !serviceProcess.HasExited)
					serviceProcess.Kill();
			}
			// Clearing the id and the factory makes GetServiceFactory throw "Host process not
			// initialized" until Start runs again.
			this._serviceProcessId = 0;
			ServiceFactory<TService> serviceFactory = this.ServiceFactory;
			if (serviceFactory != null)
				serviceFactory.Dispose();
			this.ServiceFactory = null;
		}

		public IProgramInformation GetProgramInformation()
		{
			// Waits up to StartTimeout and checks compatibility before opening a new channel for
			// the call.
			IApiService channel = this.GetServiceFactory(this.StartTimeout, true).CreateChannel();
			return channel.Call(x => x.GetProgramInformation(new GetProgramInformationRequest())).ProgramInformation;
		}

		/// <summary>
		/// The base version only throws; subclasses override it to wrap a factory and core object
		/// id in a login scope.
		/// </summary>
		protected virtual TCoreObject GetLoginScope(IServiceFactory<TService> serviceFactory, Guid coreObjectId, TimeSpan synchronizeInterval)
		{
			throw new InvalidOperationException("ServiceProxyBase does not implement GetLoginScope().");
		}

		/// <summary>
		/// Waits up to processTimeout for the host to be input-idle, then creates a channel and
		/// pings it. On EndpointNotFoundException it aborts the channel and retries after 100 ms
		/// until the deadline; other exceptions propagate. After a successful ping it runs
		/// AfterPing on that channel, always aborts it, and returns the shared factory. Throws
		/// ServiceNotFoundException when the host process is gone, and ServiceTimeoutException when
		/// the host is not idle or never answers in time.
		/// </summary>
		protected IServiceFactory<TService> GetServiceFactory(TimeSpan processTimeout, bool checkCompatibility)
		{
			if (this.ServiceFactory == null)
				throw new InvalidOperationException("Host process not initialized.");

			Process serviceProcess = this.GetServiceProcess();
			if (serviceProcess == null)
				throw new Exceptions.ServiceNotFoundException(typeof(TService));
			DateTime timeout = DateTime.Now + processTimeout;
			if (serviceProcess.WaitForInputIdle((int)processTimeout.TotalMilliseconds))
			{
				do
				{
					IApiService channel = null;
					bool pinged = false;
					try
					{
						channel = this.ServiceFactory.CreateChannel();
						channel.Ping();
						pinged = true;
					}
					catch (EndpointNotFoundException)
					{
						if (channel != null)
							((System.ServiceModel.Channels.IChannel)channel).Abort();
						Task.Delay(100).Wait();
					}
					if (pinged)
					{
						try
						{
							this.AfterPing(channel, checkCompatibility);
						}
						finally
						{
							((System.ServiceModel.Channels.IChannel)channel).Abort();
						}
						return this.ServiceFactory;
					}
				}
				while (DateTime.Compare(DateTime.Now, timeout) < 1);
			}
			throw new Exceptions.ServiceTimeoutException(typeof(TService));
		}

		/// <summary>
		/// Overridable hook run after each successful ping; the default forwards with verbose set
		/// to false.
		/// </summary>
		protected virtual void AfterPing(IApiService apiService, bool checkCompatibility)
		{
			this.AfterPing(apiService, checkCompatibility, false);
		}

		/// <summary>
		/// The CheckCompatibility request is sent only when checkCompatibility is true; otherwise
		/// nothing happens.
		/// </summary>
		protected void AfterPing(IApiService apiService, bool checkCompatibility, bool verbose)
		{
			if (checkCompatibility)
			{
				ServiceExtension.Call<CheckCompatibilityResponse>(apiService, (IApiService x) => x.CheckCompatibility(new CheckCompatibilityRequest
				{
					ClientCompatibilityVersion = CLIENT_COMPATIBILITY_VERSION,
					Verbose = verbose
				}), default(Guid), "AfterPing");
			}
		}

		protected virtual Process StartServiceProcess()
		{
			// A relative launcher path resolves against the current directory.
			string fullyQualifiedStarterApplicationPath = new FileInfo(this.LauncherPath).FullName;
			string arguments = this.BuildArguments();
			if (this.TcpPort.HasValue)
			{
				// For example, port 8080 appends " -tcpPort=8080" after the built arguments.
				arguments += string.Format(" -tcpPort={0}", this.TcpPort);
			}
			return LaunchAndWaitForExitCode(fullyQualifiedStarterApplicationPath, arguments);
		}

		/// <summary>
		/// The launcher is started through the shell and awaited; its exit code is then looked up
		/// as the host's process id. If no such process is running, GetProcessById throws
		/// ArgumentException.
		/// </summary>
		private static Process LaunchAndWaitForExitCode(string fullyQualifiedStarterApplicationPath, string arguments)
		{
			if (!File.Exists(fullyQualifiedStarterApplicationPath))
				throw new ArgumentException("Launcherpath must be valid path to the starter app file.", "fullyQualifiedStarterApplicationPath");
			Process launcherProcess = Process.Start(new ProcessStartInfo(fullyQualifiedStarterApplicationPath)
			{
				UseShellExecute = true,
				Arguments = arguments
			});
			if (launcherProcess == null)
				throw new InvalidOperationException("Could not launch service using \"" + fullyQualifiedStarterApplicationPath + "\" (arguments: \"" + arguments + "\").");
			launcherProcess.WaitForExit();
			return Process.GetProcessById(launcherProcess.ExitCode);
		}

		/// <summary>
		/// For example, with the current process id 100 and a CheckInterval of 5 s, the result is
		/// "/LAUNCHSERVICE -parentprocess=100 -checkinterval=5000 " followed by Arguments.
		/// </summary>
		private string BuildArguments()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(this.GetServiceLaunchCommandLineParam() + " ");
			stringBuilder.Append(string.Format("-parentprocess={0} ", Process.GetCurrentProcess().Id));
			stringBuilder.Append(string.Format("-checkinterval={0} ", this.CheckInterval.TotalMilliseconds));
			stringBuilder.Append(this.Arguments);
			// Removes every "-Embedding" anywhere in the string, including any in caller-supplied
			// Arguments.
			stringBuilder.Replace("-Embedding", "");
			return stringBuilder.ToString();
		}

		protected virtual string GetServiceLaunchCommandLineParam()
		{
			return "/LAUNCHSERVICE";
		}

		/// <summary>
		/// Returns null when the id is 0, or when GetProcessById throws because the process has
		/// exited.
		/// </summary>
		private Process GetServiceProcess()
		{
			if (this._serviceProcessId == 0)
			{
				return null;
			}
			try
			{
				return Process.GetProcessById(this._serviceProcessId);
			}
			catch (Exception)
			{
			}
			return null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Stop runs only on explicit disposal, and before the base class disposes its own
				// state.
				this.Stop();
			}
			base.Dispose(disposing);
		}

		protected int GetServiceProcessId()
		{
			return this._serviceProcessId;
		}
	}
}
