// Stand-in for the CAD program's API service host, Telmelia.Lk.Api.Service.Host.exe, as the launcher starts it
// (/LAUNCHSERVICE -parentprocess=PID -checkinterval=MS -tcpPort=N [/DISABLEUISERVICES]). It serves IApiService on
// net.tcp://localhost:N/ with the client's binding settings (Buffered here, as Mono needs against the client's
// StreamedResponse) and exits on Shutdown or when the parent process is gone, checked every checkinterval.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.ServiceModel;
using System.Xml;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Service.Host
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            Dictionary<string, string> arguments = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string argument in args)
            {
                string[] pair = argument.Trim().TrimStart('/', '-').Split(new[] { '=' }, 2);
                arguments[pair[0]] = pair.Length > 1 ? pair[1] : "";
            }

            arguments.TryGetValue("checkinterval", out string checkInterval);
            TimeSpan interval = TimeSpan.FromMilliseconds(double.TryParse(checkInterval, NumberStyles.Float, CultureInfo.InvariantCulture, out double milliseconds) ? milliseconds : 5000);
            int parentProcessId = arguments.TryGetValue("parentprocess", out string parentProcess) ? int.Parse(parentProcess) : 0;

            ApiService service = new ApiService(arguments.ContainsKey("DISABLEUISERVICES"));
            ServiceHost host = new ServiceHost(service);
            host.Description.Behaviors.Add(new System.ServiceModel.Description.ServiceThrottlingBehavior { MaxConcurrentSessions = int.MaxValue, MaxConcurrentCalls = int.MaxValue, MaxConcurrentInstances = int.MaxValue });
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None)
            {
                TransferMode = TransferMode.Buffered,
                ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxConnections = 1000,
                ListenBacklog = 1000,
                SendTimeout = new TimeSpan(23, 59, 59),
                OpenTimeout = new TimeSpan(0, 1, 0),
                CloseTimeout = new TimeSpan(0, 1, 0),
                ReceiveTimeout = new TimeSpan(0, 10, 0)
            };
            host.AddServiceEndpoint(typeof(IApiService), binding, $"net.tcp://localhost:{arguments["tcpPort"]}/");
            host.Open();

            while (!service.ShutdownRequested.WaitOne(interval) && (parentProcessId == 0 || IsRunning(parentProcessId)))
            {
            }

            host.Close();
        }

        private static bool IsRunning(int processId)
        {
            try
            {
                return !Process.GetProcessById(processId).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
