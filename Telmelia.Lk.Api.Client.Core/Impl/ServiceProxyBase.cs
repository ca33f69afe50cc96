/*
 * Launches a local service host through a launcher executable, connects to it over WCF by named
 * pipe or TCP, and shuts it down again. Start runs the launcher and takes the host's process id
 * from the launcher's exit code. It then builds a ServiceFactory whose endpoint depends on that id
 * or on the configured TCP port. Every service call goes through GetServiceFactory, which checks
 * that the host process still exists, pings it until it answers or the timeout passes, and can
 * check protocol compatibility. Stop asks the host to shut down, kills it if it is still alive
 * after a grace period, and resets ProcessId and ServiceFactory, so Start must come before any
 * call.
 */
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Generic over the service contract and the login scope type; subclasses can replace the
    /// launch switch, the login scope creation, the process start and the handling after a ping.
    /// </summary>
    internal abstract class ServiceProxyBase<TService, TCoreObject> : CoreServiceProxy<TService, TCoreObject>
        where TService : IApiService
        where TCoreObject : ILoginScope
    {
        /// <summary>
        /// Version number sent to the host in every CheckCompatibility request made by AfterPing.
        /// </summary>
        private const int CLIENT_COMPATIBILITY_VERSION = 4;

        /// <summary>
        /// Id of the service host process, not of the launcher; -1 means no host is known, is set
        /// by the constructor and by Stop, and never matches a running process in
        /// GetServiceHostProcess.
        /// </summary>
        public int ProcessId { get; private set; }
        protected string LauncherPath { get; private set; }
        /// <summary>
        /// When set, Start connects over TCP on this port and the launcher receives it as -tcpPort;
        /// when null, a named pipe keyed on ProcessId is used.
        /// </summary>
        protected ushort? TcpPort { get; private set; }

        /// <summary>
        /// Deadline the public calls here pass to GetServiceFactory, covering both the wait for the
        /// host to become idle and the ping loop; one minute by default.
        /// </summary>
        public TimeSpan StartTimeout { get; set; } = new TimeSpan(0, 1, 0);

        protected ServiceProxyBase(string launcherPath, string arguments = "") :
            base(arguments)
        {
            // Only emptiness is checked here; whether the file exists is checked later, at Start,
            // in LaunchAndWaitForExitCode.
            if (string.IsNullOrWhiteSpace(launcherPath))
            {
                throw new ArgumentException("Launcherpath cannot be empty.", nameof(launcherPath));
            }

            LauncherPath = launcherPath;

            ProcessId = -1;
        }

        /// <summary>
        /// Chains to the other constructor first, so the launcher path is validated before the port
        /// is stored.
        /// </summary>
        protected ServiceProxyBase(string launcherPath, ushort tcpPort, string arguments = "") :
            this(launcherPath, arguments)
        {
            TcpPort = tcpPort;
        }

        /// <summary>
        /// Blocks until the launcher has exited, because StartServiceProcess waits for it. The
        /// factory can only be built afterwards, since the pipe address contains the host's process
        /// id. Failures surface as exceptions, not as a failure result.
        /// </summary>
        public virtual IResult Start()
        {
            Process startingProcess = StartServiceProcess();

            ProcessId = startingProcess.Id;

            ServiceFactory = TcpPort.HasValue
                ? CreateTCPServiceFactory()
                : CreateNamedPipeServiceFactory();

            return new Result(OperationCode.Success);
        }

        /// <summary>
        /// Applied to both bindings: sends may run up to just under 24 hours, opening and closing a
        /// channel get one minute, and receives get ten minutes.
        /// </summary>
        private void SetTimeouts(Binding binding)
        {
            binding.SendTimeout = new TimeSpan(23, 59, 59);
            binding.OpenTimeout = new TimeSpan(0, 1, 0);
            binding.CloseTimeout = new TimeSpan(0, 1, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
        }

        private ServiceFactory<TService> CreateNamedPipeServiceFactory()
        {
            // No transport security; responses are streamed and every reader quota and size limit
            // is raised to int.MaxValue, so large replies are not rejected by the binding's
            // default limits.
            System.ServiceModel.NetNamedPipeBinding binding = new System.ServiceModel.NetNamedPipeBinding(System.ServiceModel.NetNamedPipeSecurityMode.None);
            binding.TransferMode = System.ServiceModel.TransferMode.StreamedResponse;
            binding.ReaderQuotas = new XmlDictionaryReaderQuotas()
            {
                MaxDepth = int.MaxValue,
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            SetTimeouts(binding);
            // The host must listen on an address ending in its own process id, which is why this
            // factory is created only after ProcessId is set.
            return new ServiceFactory<TService>($"net.pipe://localhost/telmelia/lk/api/service/{ProcessId}", binding);
        }

        private ServiceFactory<TService> CreateTCPServiceFactory()
        {
            // Same transfer mode, quotas and message size as the pipe binding; the buffer sizes
            // are not set here.
            System.ServiceModel.NetTcpBinding binding = new System.ServiceModel.NetTcpBinding(System.ServiceModel.SecurityMode.None);
            binding.TransferMode = System.ServiceModel.TransferMode.StreamedResponse;
            binding.ReaderQuotas = new XmlDictionaryReaderQuotas()
            {
                MaxDepth = int.MaxValue,
                MaxStringContentLength = int.MaxValue,
                MaxArrayLength = int.MaxValue,
                MaxBytesPerRead = int.MaxValue,
                MaxNameTableCharCount = int.MaxValue
            };
            binding.MaxReceivedMessageSize = int.MaxValue;
            SetTimeouts(binding);
            // Connects to localhost on the same port that was passed to the launcher, so the host
            // must bind that port itself.
            return new ServiceFactory<TService>($"net.tcp://localhost:{TcpPort.Value}/", binding);
        }

        /// <summary>
        /// Calls Shutdown on a new channel in the background and waits at most five seconds for it;
        /// if the call takes longer, it keeps running on the thread pool while Stop moves on.
        /// Exceptions from the call are not rethrown, because waiting on WhenAny only waits for the
        /// first task to finish.
        /// </summary>
        private void SendShutdownRequest()
        {
            try
            {
                if (ServiceFactory == null)
                {
                    return;
                }

                Task.WhenAny(Task.Run(() =>
                {
                    ServiceFactory
                        .CreateChannel()
                        .Shutdown();
                }), Task.Delay(TimeSpan.FromSeconds(5))).Wait();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Polls every 200 ms for up to five seconds, about 25 checks, and returns true as soon as
        /// the host process id is no longer found.
        /// </summary>
        private bool WaitForServiceHostToShutdown()
        {
            DateTime waitTimeout = DateTime.Now.AddSeconds(5);

            while (DateTime.Now < waitTimeout)
            {
                if (GetServiceHostProcess() == null)
                {
                    return true;
                }

                Thread.Sleep(200);
            }

            return false;
        }

        /// <summary>
        /// Used after a shutdown that did not finish in time; a host that exits between the lookup
        /// and Kill raises an exception that is swallowed.
        /// </summary>
        private void KillServiceHost()
        {
            try
            {
                Process serviceHostProcess = GetServiceHostProcess();
                if (serviceHostProcess == null || serviceHostProcess.HasExited)
                {
                    return;
                }

                serviceHostProcess.Kill();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Order matters: the shutdown request needs the still-open ServiceFactory, so the factory
        /// is disposed only after the host has stopped or been killed. If no host process is found,
        /// Success is returned at once and ServiceFactory is left as it is.
        /// </summary>
        public IResult Stop()
        {
            try
            {
                Process serviceHostProcess = GetServiceHostProcess();
                if (serviceHostProcess == null)
                {
                    return new Result(OperationCode.Success);
                }

                SendShutdownRequest();

                bool shutdownSuccessful = WaitForServiceHostToShutdown();
                if (!shutdownSuccessful)
                {
                    KillServiceHost();
                }

                // With the factory set to null, later GetServiceFactory calls throw
                // InvalidOperationException until Start runs again.
                ProcessId = -1;
                ServiceFactory?.Dispose();
                ServiceFactory = null;

                return new Result(OperationCode.Success);
            }
            catch
            {
                return new Result(OperationCode.Failure);
            }
        }

        /// <summary>
        /// Goes through GetServiceFactory with compatibility checking, so the call waits up to
        /// StartTimeout for the host and can throw ServiceNotFoundException or
        /// ServiceTimeoutException.
        /// </summary>
        public IOperationInfo CanGetProgramInformation()
        {
            ServiceProxyCanGetProgramInformationResponse response = GetServiceFactory(StartTimeout, true).CreateChannel().Call(x => x.ServiceProxyCanGetPrograminformation(new ServiceProxyCanGetProgramInformationRequest()));
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Returns the host's version list with one extra entry for this client, taken from the
        /// file version of the assembly containing this code.
        /// </summary>
        public IProgramInformationResult GetProgramInformation()
        {
            GetProgramInformationResponse response = GetServiceFactory(StartTimeout, true).CreateChannel().Call(x => x.GetProgramInformation(new GetProgramInformationRequest()));

            // The received versions are copied into a list so the client entry can be appended;
            // the list then replaces the collection on the response.
            List<IVersionData> componentVersions = new List<IVersionData>();
            foreach (IVersionData componentVersion in response.ProgramInformation.ComponentVersions)
            {
                componentVersions.Add(componentVersion);
            }

            string clientVersion = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            componentVersions.Add(new VersionData
            {
                Name = "API Client",
                Version = clientVersion,
                Description = "API Client " + clientVersion,
                Type = WellKnownVersionType.APIClient
            });
            response.ProgramInformation.ComponentVersions = componentVersions;

            return new ProgramInformationResult(response.OperationCode, response.ProgramInformation);
        }

        /// <summary>
        /// Shared entry point for service calls. It throws InvalidOperationException before Start
        /// or after Stop, ServiceNotFoundException when the host process is gone, and
        /// ServiceTimeoutException when the host does not answer in time. The deadline is fixed
        /// before any waiting, so time spent in WaitForInputIdle counts against it: with one
        /// minute, if the host takes 40 seconds to become idle, about 20 seconds remain for pings.
        /// </summary>
        protected IServiceFactory<TService> GetServiceFactory(TimeSpan processTimeout, bool checkCompatibility)
        {
            if (ServiceFactory == null)
            {
                throw new InvalidOperationException("Host process not initialized.");
            }

            Process serviceProcess = GetServiceHostProcess();
            if (serviceProcess == null)
            {
                throw new Exceptions.ServiceNotFoundException(typeof(TService));
            }

            DateTime timeout = DateTime.Now + processTimeout;
            // WaitForInputIdle is used only on Windows NT; on other platforms the ping loop starts
            // at once. If the host does not become idle within processTimeout, no ping is tried
            // and the timeout exception is thrown.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || serviceProcess.WaitForInputIdle((int)processTimeout.TotalMilliseconds))
            {
                // Only EndpointNotFoundException counts as not ready yet: the channel is aborted
                // and the loop retries after 100 ms. Any other exception from CreateChannel or
                // Ping leaves this method.
                do
                {
                    IApiService channel = null;
                    bool pinged = false;
                    try
                    {
                        channel = ServiceFactory.CreateChannel();
                        channel.Ping();
                        pinged = true;
                    }
                    catch (System.ServiceModel.EndpointNotFoundException)
                    {
                        if (channel != null)
                        {
                            ((IChannel)channel).Abort();
                        }

                        Task.Delay(100).Wait();
                    }

                    // Compatibility and subclass checks run on the channel that answered the ping,
                    // before the factory is returned.
                    if (pinged)
                    {
                        AfterPing(channel, checkCompatibility);
                        return ServiceFactory;
                    }
                }
                while (DateTime.Compare(DateTime.Now, timeout) < 1);
            }

            throw new Exceptions.ServiceTimeoutException(typeof(TService));
        }

        /// <summary>
        /// Throws here; ServiceProxyNoUi overrides it to wrap a new core object id in a login
        /// scope.
        /// </summary>
        protected virtual TCoreObject GetLoginScope(IServiceFactory<TService> serviceFactory, System.Guid coreObjectId)
        {
            throw new InvalidOperationException("ServiceProxyBase does not implement GetLoginScope().");
        }

        /// <summary>
        /// Hook called after every successful ping in GetServiceFactory; the default asks for no UI
        /// during the compatibility check.
        /// </summary>
        protected virtual void AfterPing(IApiService apiService, bool checkCompatibility)
        {
            AfterPing(apiService, checkCompatibility, false);
        }

        /// <summary>
        /// When checkCompatibility is false nothing is sent, so only the ping has verified the
        /// host.
        /// </summary>
        protected void AfterPing(IApiService apiService, bool checkCompatibility, bool verbose)
        {
            if (checkCompatibility)
            {
                apiService.Call(x => x.CheckCompatibility(new CheckCompatibilityRequest() { ClientCompatibilityVersion = CLIENT_COMPATIBILITY_VERSION, UseUi = verbose }));
            }
        }

        /// <summary>
        /// Builds the launcher command line, adds the port when TCP is configured, and returns the
        /// host process found by LaunchAndWaitForExitCode.
        /// </summary>
        protected virtual Process StartServiceProcess()
        {
            // A relative launcher path is resolved against the current working directory.
            string fullyQualifiedStarterApplicationPath = new FileInfo(LauncherPath).FullName;

            string arguments = BuildArguments();

            if (TcpPort.HasValue)
            {
                arguments += $" -tcpPort={TcpPort}";
            }

            return LaunchAndWaitForExitCode(fullyQualifiedStarterApplicationPath, arguments);
        }

        /// <summary>
        /// The launcher must report the host's process id as its exit code: this waits for the
        /// launcher to exit and looks up that id. For example, a launcher exiting with 4812 makes
        /// process 4812 the host; GetProcessById throws ArgumentException if no process with that
        /// id is running.
        /// </summary>
        private static Process LaunchAndWaitForExitCode(string fullyQualifiedStarterApplicationPath, string arguments)
        {
            if (!File.Exists(fullyQualifiedStarterApplicationPath))
            {
                throw new ArgumentException("Launcherpath must be valid path to the starter app file.", nameof(fullyQualifiedStarterApplicationPath));
            }

            try
            {
                // Process.Start returns null when no new process is started, which is reported
                // below as InvalidOperationException.
                Process startingProcess = Process.Start(new ProcessStartInfo(fullyQualifiedStarterApplicationPath)
                {
                    UseShellExecute = true,
                    Arguments = arguments
                });

                if (startingProcess == null)
                {
                    throw new InvalidOperationException($"Could not launch service using \"{fullyQualifiedStarterApplicationPath}\" (arguments: \"{arguments}\").");
                }

                startingProcess.WaitForExit();

                return Process.GetProcessById(startingProcess.ExitCode);
            }
            catch (Win32Exception ex)
            {
                throw new Exception("Exception occured while starting the launcher process with path: " + fullyQualifiedStarterApplicationPath + " and arguments: " + arguments, ex);
            }
        }

        /// <summary>
        /// Example: with a CheckInterval of 5 seconds and Arguments " /DISABLEUISERVICES ", the
        /// result is "/LAUNCHSERVICE -parentprocess=&lt;current pid&gt; -checkinterval=5000
        /// /DISABLEUISERVICES ". The -Embedding removal runs over the whole string, so it strips
        /// that text wherever it appears, including inside the caller's arguments.
        /// </summary>
        private string BuildArguments()
        {
            StringBuilder arguments = new StringBuilder();

            arguments.Append($"{GetServiceLaunchCommandLineParam()} ");
            arguments.Append($"-parentprocess={Process.GetCurrentProcess().Id} ");
            arguments.Append($"-checkinterval={CheckInterval.TotalMilliseconds} ");
            arguments.Append(Arguments);
            arguments.Replace("-Embedding", "");

            return arguments.ToString();
        }

        /// <summary>
        /// Overridable first switch on the launcher command line.
        /// </summary>
        protected virtual string GetServiceLaunchCommandLineParam()
        {
            return "/LAUNCHSERVICE";
        }

        /// <summary>
        /// Scans every running process for ProcessId; returns null before Start, after Stop, or
        /// once the host has exited.
        /// </summary>
        private Process GetServiceHostProcess() => Process.GetProcesses().FirstOrDefault(process => process.Id == ProcessId);

        /// <summary>
        /// Disposing stops the host before the base Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Stop();
            }

            base.Dispose(disposing);
        }
    }
}
