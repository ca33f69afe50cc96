// Stand-in for the CAD program's starter, Telmelia.Lk.Launcher.exe: starts the API service host stand-in
// (Telmelia.Lk.Api.Service.Host.exe, next to itself) with the arguments it got and exits with the host's process id,
// as ServiceProxyBase.LaunchAndWaitForExitCode expects. Exit codes have 8 bits, so inside a PID namespace it first
// writes the id before the lowest free one to /proc/sys/kernel/ns_last_pid, which gives the host a low id. With
// -tcpPort=N it exits once the host accepts connections on N (Mono's WCF reports a refused connection as a
// SocketException, which the client's ping loop does not wait through).
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;

namespace Telmelia.Lk.Launcher
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int processId = 2;
            while (Directory.Exists($"/proc/{processId}"))
            {
                processId++;
            }

            try
            {
                File.WriteAllText("/proc/sys/kernel/ns_last_pid", (processId - 1).ToString());
            }
            catch (Exception)
            {
                // not in a PID namespace of our own
            }

            string hostPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Telmelia.Lk.Api.Service.Host.exe");
            Process host = Process.Start(new ProcessStartInfo(hostPath)
            {
                UseShellExecute = true,
                Arguments = string.Join(" ", args.Select(x => $"\"{x}\""))
            });

            string tcpPort = args.Select(x => x.Trim()).FirstOrDefault(x => x.StartsWith("-tcpPort="))?.Substring(9);
            while (tcpPort != null && !host.HasExited)
            {
                try
                {
                    new TcpClient("localhost", int.Parse(tcpPort)).Close();
                    break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }

            return host.Id;
        }
    }
}
