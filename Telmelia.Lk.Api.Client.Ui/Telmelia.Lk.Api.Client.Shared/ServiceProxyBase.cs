/*
 * Base class for client proxies that run the API service in a separate host process and talk to it
 * over WCF. Construction takes the runtime and installation paths from the IServiceRuntimeLocator,
 * stores the entry assembly location in an environment variable, and localizes runtime files.
 * Start launches Telmelia.Lk.Api.Service.Host.exe with installation, runtime, parent process,
 * check interval and optional TCP port arguments. It then keeps the host's process id and builds a
 * ServiceFactory for either a named-pipe address containing that id or a TCP endpoint.
 * GetServiceFactory waits until the host answers a Ping, while Stop asks the host to shut down,
 * kills it if needed and drops the factory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Interfaces;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Client.Shared.Utils.Interfaces;
using Telmelia.Lk.Api.Client.Ui.Shared;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.MC.Requests;
using Telmelia.Lk.Api.Shared.SC;

namespace Telmelia.Lk.Api.Client.Shared
{
    public abstract class ServiceProxyBase<TService, TCoreObject> : CoreServiceProxy<TService, TCoreObject>
        where TService : IApiService
        where TCoreObject : LoginScope
    {
        /// <summary>
        /// Zero means no host was started or it was stopped; GetServiceProcess treats zero as no
        /// process.
        /// </summary>
        private int _serviceProcessId;

        protected string RuntimePath { get; private set; }
        protected string RuntimeDllPath { get; private set; }
        protected string InstallationPath { get; private set; }
        // TcpPort: used to indicate that the service should work with tcp and not with pipes.
        protected ushort? TcpPort { get; private set; }
        /// <summary>
        /// GetProgramInformation waits this long for the host to answer; the default is one minute.
        /// </summary>
        public TimeSpan StartTimeout { get; set; } = new TimeSpan(0, 1, 0);

        protected ServiceProxyBase(string installationPath, string arguments = "")
            : this(new ServiceRuntimeLocator(installationPath), arguments)
        {
        }

        protected ServiceProxyBase(string installationPath, ushort tcpPort, string arguments = "")
            : this(new ServiceRuntimeLocator(installationPath), arguments)
        {
            // Set after the chained constructor, so localization has already run; the port only
            // affects Start and BuildArguments.
            TcpPort = tcpPort;
        }

        internal ServiceProxyBase(IServiceRuntimeLocator serviceRuntimeLocator, string arguments)
            : base(arguments)
        {
            if (serviceRuntimeLocator == null)
            {
                throw new ArgumentNullException(nameof(serviceRuntimeLocator));
            }

            RuntimePath = serviceRuntimeLocator.RuntimePath;
            RuntimeDllPath = serviceRuntimeLocator.RuntimeDllPath;
            InstallationPath = serviceRuntimeLocator.InstallationPath;

            SetEnvironmentVariables();
            // Localize runs during construction, so a failure to copy runtime files makes the
            // constructor throw.
            serviceRuntimeLocator.Localize();
        }

        public virtual void Start()
        {
            var process = StartServiceProcess();

            // Stored before the factory is built because the named-pipe address contains the id;
            // Start itself does not wait for the host.
            _serviceProcessId = process.Id;

            ServiceFactory = TcpPort == null ? CreateNamedPipeServiceFactory() : CreateTCPServiceFactory();
        }

        /// <summary>
        /// The send timeout follows WorkingTimeout; open and close allow one minute, receive ten
        /// minutes.
        /// </summary>
        private void SetTimeouts(Binding binding)
        {
            binding.SendTimeout = WorkingTimeout;
            binding.OpenTimeout = new TimeSpan(0, 1, 0);
            binding.CloseTimeout = new TimeSpan(0, 1, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
        }

        private ServiceFactory<TService> CreateNamedPipeServiceFactory()
        {
            var netNamedPipeBinding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None); netNamedPipeBinding.TransferMode = TransferMode.Streamed;
            netNamedPipeBinding.ReaderQuotas = new XmlDictionaryReaderQuotas()
            {
                MaxDepth = int.MaxValue,
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };
            netNamedPipeBinding.MaxReceivedMessageSize = int.MaxValue;
            SetTimeouts(netNamedPipeBinding);

            return new ServiceFactory<TService>(string.Format("net.pipe://localhost/telmelia/lk/api/service/{0}",
                _serviceProcessId), netNamedPipeBinding);
        }

        private ServiceFactory<TService> CreateTCPServiceFactory()
        {
            NetTcpBinding netTcpBinding = new NetTcpBinding(SecurityMode.None);
            netTcpBinding.TransferMode = TransferMode.Streamed;
            netTcpBinding.ReaderQuotas = new XmlDictionaryReaderQuotas()
            {
                MaxDepth = int.MaxValue,
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };
            netTcpBinding.MaxReceivedMessageSize = int.MaxValue;
            SetTimeouts(netTcpBinding);
            return new ServiceFactory<TService>(string.Format("net.tcp://localhost:{0}/", TcpPort.Value), netTcpBinding);
        }

        public virtual void Stop()
        {
            if (GetServiceProcess() == null)
            {
                return;
            }

            var needsKill = true;

            try
            {
                // With a zero timeout GetServiceFactory pings at most once; after Shutdown the
                // process is polled every 200 ms for about two seconds.
                GetServiceFactory(TimeSpan.Zero).CreateChannel().Shutdown();
                var killAfter = DateTime.Now.AddSeconds(2);
                while (DateTime.Now < killAfter)
                {
                    if (GetServiceProcess() == null)
                    {
                        needsKill = false;
                        break;
                    }
                    Thread.Sleep(200);
                }
            }
            catch (Exception)
            {
                needsKill = true;
            }

            if (needsKill)
            {
                var serviceProcess = GetServiceProcess();
                if (serviceProcess != null && !serviceProcess.HasExited)
                {
                    serviceProcess.Kill();
                }
            }

            // From here on GetServiceFactory throws "Host process not initialized" until Start
            // runs again.
            _serviceProcessId = 0;
            ServiceFactory?.Dispose();
            ServiceFactory = null;
        }

        public ProgramInformation GetProgramInformation()
        {
            var channel = GetServiceFactory(StartTimeout).CreateChannel();
            return channel.Call(
                x => x.GetProgramInformation(new GetProgramInformationRequest { Path = InstallationPath }),
                default(Guid), "GetProgramInformation").ProgramInformation;
        }

        protected string GetRuntimeDir()
        {
            // A /DLL: directory takes precedence over RuntimePath.
            var runtimeAssemblyPath = RuntimeDllPath;
            if (string.IsNullOrEmpty(runtimeAssemblyPath))
            {
                runtimeAssemblyPath = RuntimePath;
            }
            return runtimeAssemblyPath;
        }

        protected virtual string GetServicePath()
        {
            var runtimePath = GetRuntimeDir();
            return Path.Combine(runtimePath, "Telmelia.Lk.Api.Service.Host.exe");
        }

        protected virtual TCoreObject GetLoginScope(IServiceFactory<TService> serviceFactory, Guid coreObjectId,
            TimeSpan synchronizeInterval)
        {
            // Derived proxies override this to create their login scope.
            throw new InvalidOperationException("ServiceProxyBase does not implement GetLoginScope().");
        }

        protected virtual IServiceFactory<TService> GetServiceFactory(TimeSpan processTimeout)
        {
            if (ServiceFactory == null)
            {
                throw new InvalidOperationException("Host process not initialized.");
            }

            var serviceProcess = GetServiceProcess();
            if (serviceProcess == null)
            {
                throw new ServiceNotFoundException(typeof(TService));
            }
            // The deadline is taken before WaitForInputIdle, so time spent there shortens the ping
            // phase; one minute is passed as 60000 ms.
            var timeout = DateTime.Now + processTimeout;

            if (serviceProcess.WaitForInputIdle((int)processTimeout.TotalMilliseconds))
            {
                // Retries every 100 ms while the endpoint is not found; other exceptions
                // propagate, and the body runs at least once, so a zero timeout still tries one
                // Ping.
                do
                {
                    try
                    {
                        var channel = ServiceFactory.CreateChannel();
                        channel.Ping();
                        return ServiceFactory;
                    }
                    catch (EndpointNotFoundException)
                    {
                        Task.Delay(100).Wait();
                    }
                } while (DateTime.Compare(DateTime.Now, timeout) < 1);
            }
            throw new ApiException("Timeout while waiting for the host.");
        }

        protected virtual Process StartServiceProcess()
        {
            var arguments = BuildArguments(Arguments);

            var executable = GetServicePath();
            if (!File.Exists(executable))
            {
                throw new ApiException("The service executable " + Path.GetFullPath(executable) + " does not exist.");
            }
            // Process.Start can return null here, which is turned into an
            // InvalidOperationException.
            var process = Process.Start(new ProcessStartInfo(executable) { UseShellExecute = true, Arguments = arguments });
            if (process == null)
            {
                throw new InvalidOperationException("Could not start process for \"" + executable + "\" (arguments: \"" + arguments + "\").");
            }

            return process;
        }

        private Process GetServiceProcess()
        {
            if (_serviceProcessId == 0)
            {
                return null;
            }

            try
            {
                // GetProcessById throws when no process has that id, so an exited host reads as
                // null.
                return Process.GetProcessById(_serviceProcessId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Installation "C:\App\", runtime "C:\App\bin", process 100, check interval 5000 ms, port
        /// 8733 and arguments "-Embedding -x" give -installation="C:\App" -runtime="C:\App\bin"
        /// -parentprocess=100 -checkinterval=5000 -tcpPort=8733  -x.
        /// </summary>
        private string BuildArguments(string arguments)
        {
            var installation = FormatCliArgument(InstallationPath);
            var runtime = FormatCliArgument(GetRuntimeDir());
            var sb = new StringBuilder();
            sb.Append("-installation=" + installation);
            sb.Append(" ");

            sb.Append("-runtime=" + runtime);
            sb.Append(" ");

            sb.Append(string.Format("-parentprocess={0}", Process.GetCurrentProcess().Id));
            sb.Append(" ");

            sb.Append(string.Format("-checkinterval={0}", CheckInterval.TotalMilliseconds));
            sb.Append(" ");

            if (TcpPort != null)
            {
                sb.Append(string.Format("-tcpPort={0}", TcpPort));
                sb.Append(" ");
            }
            
            // Take over given arguments from app
            arguments = arguments.Replace("-Embedding", "");
            // -Embedding is removed wherever it occurs, case-sensitively, before the rest is
            // appended unchanged.
            sb.Append(arguments);

            return sb.ToString();
        }

        /// <summary>
        /// Drops one trailing backslash before quoting, since a backslash right before the closing
        /// quote would escape it when Windows parses the command line; "C:\App\" becomes "C:\App"
        /// in quotes.
        /// </summary>
        private static string FormatCliArgument(string argument)
        {
            if (argument.EndsWith("\\"))
            {
                argument = argument.Remove(argument.Length - 1, 1);
            }
            return "\"" + argument + "\"";
        }

        private void SetEnvironmentVariables()
        {
            // GetEntryAssembly is null when there is no managed entry point, and then no variable
            // is set; APIv3StarterApp is set at process scope only.
            var assembly = Assembly.GetEntryAssembly();
            if (assembly != null)
            {
                Environment.SetEnvironmentVariable("APIv3StarterApp", assembly.Location, EnvironmentVariableTarget.Process);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The host is stopped only on explicit disposal, not on the finalizer path.
            if (disposing)
            {
                Stop();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets the process id of the service host.
        /// </summary>
        protected int GetServiceProcessId()
        {
            return _serviceProcessId;
        }
    }
}
