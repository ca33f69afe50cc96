/*
 * Starts a separate service host process, connects to it over a local named pipe and logs in
 * through it. Start finds where the runtime lives and launches the host, remembering only its
 * process id. That runtime location is a /dll: command-line argument, or otherwise the locator,
 * which may first copy files to a local folder. Login and Stop look the process up by that id,
 * wait until its pipe answers a ping, then call it. Derived classes supply the host executable
 * path and turn the id returned by a login into a TCoreObject. Disposing calls Stop, which asks
 * the host to shut down and kills it if it has not exited.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Client.Ui.Interfaces;
using Telmelia.Lk.Api.Client.Ui.Utils;
using Telmelia.Lk.Api.Client.Ui.Utils.Interfaces;
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.MC.Requests;
using Telmelia.Lk.Api.Shared.SC;

namespace Telmelia.Lk.Api.Client.Ui
{
    public abstract class ServiceProxyBase<TService, TCoreObject> : Disposable where TService : IApiService where TCoreObject : LoginScope
    {
        /// <summary>
        /// Path of the executable that Start launches with the string built by BuildArguments.
        /// </summary>
        protected abstract string GetServicePath();

        /// <summary>
        /// Builds the core object for a login that was not cancelled, from the connected service
        /// and the id the host returned; synchronizeInterval comes unchanged from Login.
        /// </summary>
        protected abstract TCoreObject GetLoginScope(TService service, Guid coreObjectId, TimeSpan synchronizeInterval);

        private readonly string _arguments;
        private readonly IServiceRuntimeLocator _serviceRuntimeLocator;

        /// <summary>
        /// Set only by ExtractRuntimePath from a /dll: argument; when blank, GetRuntimePath falls
        /// back to the locator's path and Start runs Localize.
        /// </summary>
        protected string RuntimePath
        {
            get; set;
        }

        /// <summary>
        /// Limit used by Login for the host to become idle and answer a ping; one minute by
        /// default.
        /// </summary>
        public TimeSpan StartTimeout { get; set; } = new TimeSpan(0, 1, 0);

        /// <summary>
        /// Send timeout of the pipe binding, one second short of a day by default; it is read only
        /// when the channel factory is first built, so changing it afterwards has no effect.
        /// </summary>
        public TimeSpan WorkingTimeout { get; set; } = new TimeSpan(23, 59, 59);

        /// <summary>
        /// Built on the first GetService call and reused for every channel after that.
        /// </summary>
        private ChannelFactory<TService> _channelFactory;
        /// <summary>
        /// Zero means no host has been started; Stop sets it back to zero.
        /// </summary>
        private int _serviceProcessId;

        protected ServiceProxyBase(string installationPath, string arguments = "")
            : this(new ServiceRuntimeLocator(installationPath), arguments)
        {
        }

        internal ServiceProxyBase(IServiceRuntimeLocator serviceRuntimeLocator, string arguments)
        {
            if (serviceRuntimeLocator == null)
            {
                throw new ArgumentNullException(nameof(serviceRuntimeLocator));
            }

            if (arguments == null)
            {
                throw new ArgumentNullException(nameof(arguments));
            }

            _serviceRuntimeLocator = serviceRuntimeLocator;
            _arguments = arguments;
        }

        public virtual void Start()
        {
            // A /dll: argument given to this process overrides the locator, and in that case no
            // files are copied.
            ExtractRuntimePath();

            if (string.IsNullOrWhiteSpace(RuntimePath))
            {
                _serviceRuntimeLocator.Localize();
            }

            // Set on the current process before the start so the host inherits it with the rest of
            // the environment.
            Environment.SetEnvironmentVariable("APIv3StarterApp", Application.ExecutablePath, EnvironmentVariableTarget.Process);

            // The argument string is the quoted installation path, the quoted runtime path, then
            // the extra arguments given to the constructor.
            var arguments = BuildArguments(_arguments);
            var path = GetServicePath();
            var process = Process.Start(new ProcessStartInfo(path)
            {
                UseShellExecute = true,
                Arguments = arguments,
            });

            if (process == null)
            {
                throw new InvalidOperationException($"Could not start process for \"{path}\" (arguments: \"{arguments}\").");
            }

            // Only the id is kept; every later call finds the process again by this id.
            _serviceProcessId = process.Id;
        }

        public virtual void Stop()
        {
            // With no host, or one that has already exited, there is nothing to stop and the id is
            // left unchanged.
            if (GetServiceProcess() == null)
            {
                return;
            }

            var needsKill = true;
            try
            {
                // With a zero timeout the host must already be idle and answer the first ping;
                // otherwise GetAvailableService throws and the process is killed below.
                GetAvailableService(TimeSpan.Zero).Shutdown();

                // Polls every 200 ms, for up to two seconds, for the host to exit after the
                // shutdown request.
                var afterTrySeconds = DateTime.Now.AddSeconds(2.0);
                while (DateTime.Now < afterTrySeconds)
                {
                    if (GetServiceProcess() == null)
                    {
                        needsKill = false;
                        break;
                    }

                    System.Threading.Thread.Sleep(200);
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

            _serviceProcessId = 0;
        }

        public IDialogResult<TCoreObject> Login(string programMode, IntPtr uiHandle, TimeSpan synchronizeInterval = default(TimeSpan))
        {
            if (string.IsNullOrEmpty(programMode))
            {
                throw new ArgumentException("Program mode must be set.", nameof(programMode));
            }

            if (uiHandle == IntPtr.Zero)
            {
                throw new ArgumentException("Ui handle must be set.", nameof(uiHandle));
            }

            // Waits up to StartTimeout for the host to accept calls, which covers a host launched
            // by Start just before.
            var service = GetAvailableService(StartTimeout);
            var response = service.Call(x => x.Login(new LoginRequest { Verbose = true, ProgramMode = programMode, UiHandle = uiHandle.ToInt64() }), nameof(IApiService.Login));
            // A cancelled login returns the code with a null core object and never calls
            // GetLoginScope.
            if (response.DialogResultCode == DialogResultCode.Cancel)
            {
                return new DialogResult<TCoreObject>(response.DialogResultCode, default(TCoreObject));
            }

            var loginScope = GetLoginScope(service, response.NewCoreObjectId, synchronizeInterval);

            return new DialogResult<TCoreObject>(response.DialogResultCode, loginScope);
        }

        protected string GetRuntimePath()
        {
            return string.IsNullOrWhiteSpace(RuntimePath)
                       ? _serviceRuntimeLocator.RuntimePath
                       : RuntimePath;
        }

        /// <summary>
        /// Returns a channel whose Ping succeeded. The deadline starts before WaitForInputIdle, so
        /// waiting for idle uses up part of processTimeout. After that a new channel is tried every
        /// 100 ms until the deadline; with TimeSpan.Zero exactly one attempt is made. Only
        /// EndpointNotFoundException, raised while the host has not opened its pipe yet, is
        /// retried, and any other error propagates.
        /// </summary>
        private TService GetAvailableService(TimeSpan processTimeout)
        {
            if (_serviceProcessId == 0)
            {
                throw new Exception("Host process not initialized.");
            }

            var process = GetServiceProcess();
            var until = DateTime.Now + processTimeout;
            if (!process.WaitForInputIdle((int)processTimeout.TotalMilliseconds))
            {
                throw new ApiException("Timeout while waiting for the host.");
            }

            do
            {
                try
                {
                    var service = GetService(_serviceProcessId);
                    service.Ping();
                    return service;
                }
                catch (EndpointNotFoundException)
                {
                    // ignored
                }

                Task.Delay(100).Wait();
            }
            while (DateTime.Compare(DateTime.Now, until) < 1);

            throw new ApiException("Timeout while waiting for the host.");
        }

        /// <summary>
        /// Null when no host was started or the id no longer belongs to a running process, because
        /// GetProcessById throws in that case.
        /// </summary>
        private Process GetServiceProcess()
        {
            if (_serviceProcessId == 0)
            {
                return null;
            }

            try
            {
                return Process.GetProcessById(_serviceProcessId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private TService GetService(int processId)
        {
            if (_channelFactory == null)
            {
                // Named pipe without transport security, streamed transfer, and every message size
                // and reader quota at int.MaxValue so large messages are not rejected by limits.
                _channelFactory =
                    new ChannelFactory<TService>(new NetNamedPipeBinding
                    {
                        SendTimeout = WorkingTimeout,
                        TransferMode = TransferMode.Streamed,
                        OpenTimeout = new TimeSpan(0, 1, 0),
                        CloseTimeout = new TimeSpan(0, 1, 0),
                        ReceiveTimeout = new TimeSpan(0, 10, 0),
                        ReaderQuotas =
                            new XmlDictionaryReaderQuotas
                            {
                                MaxDepth = int.MaxValue,
                                MaxStringContentLength = int.MaxValue,
                                MaxArrayLength = int.MaxValue,
                                MaxBytesPerRead = int.MaxValue,
                                MaxNameTableCharCount = int.MaxValue,
                            },
                        MaxReceivedMessageSize = int.MaxValue,
                        Security = new NetNamedPipeSecurity
                        {
                            Mode = NetNamedPipeSecurityMode.None,
                        },
                    });
                _channelFactory.Open();
            }

            // The pipe address ends with the host's process id, so each started host has its own
            // endpoint.
            return _channelFactory.CreateChannel(new EndpointAddress($"net.pipe://localhost/telmelia/lk/api/service/{processId}"));
        }

        /// <summary>
        /// Only the first argument starting with the lowercase prefix /dll: is used, matched
        /// case-sensitively, and its directory becomes RuntimePath: /dll:D:\Rt\Telmelia.Lk.Api.dll
        /// gives D:\Rt.
        /// </summary>
        private void ExtractRuntimePath()
        {
            foreach (var arg in Environment.GetCommandLineArgs())
            {
                if (!arg.StartsWith("/dll:"))
                {
                    continue;
                }

                var runtimePath = arg.Replace("/dll:", "");
                RuntimePath = Path.GetDirectoryName(runtimePath);
                return;
            }
        }

        private string BuildArguments(string arguments)
        {
            var installationPath = FormatCliArgument(_serviceRuntimeLocator.InstallationPath);
            var runtimePath = FormatCliArgument(GetRuntimePath());

            var builder = new StringBuilder();
            builder.Append(installationPath);
            builder.Append(" ");
            builder.Append(runtimePath);
            builder.Append(" ");
            builder.Append(arguments);

            return builder.ToString();
        }

        /// <summary>
        /// Drops one trailing backslash before quoting, since a backslash just before the closing
        /// quote would escape it in Windows argument parsing: C:\App\ becomes "C:\App".
        /// </summary>
        private static string FormatCliArgument(string argument)
        {
            if (argument.EndsWith("\\"))
            {
                argument = argument.Remove(argument.Length - 1, 1);
            }

            return string.Format("\"{0}\"", argument);
        }

        /// <summary>
        /// Stop runs only on explicit disposal, not from a finalizer.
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
