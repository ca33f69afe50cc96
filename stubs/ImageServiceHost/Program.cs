// Stand-in for the CAD program's image service host, Telmelia.Lk.ImageService.Host.exe, as ImageServiceStarter starts it
// (/KonstantPath= /CheckIntervalInMs= /InstallationPath= /StartingProcessId=). It holds the ImageServiceLock of the
// installation path, serves IImageService on net.pipe (Streamed) at the address computed from that path, answers with
// blank images/icons whose size is computed from the request, and exits on Shutdown or when every process that
// assigned it (StartingProcessId and each Assign's ProcessId) is gone, checked every CheckIntervalInMs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Telmelia.Lk.ImageService.Api.Client;
using Telmelia.Lk.ImageService.Contracts;

namespace Telmelia.Lk.ImageService.Host
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // Mono's net.pipe listener writes a trace line to the console on each connection
            Console.SetOut(TextWriter.Null);

            Dictionary<string, string> arguments = args.Select(x => x.TrimStart('/').Split(new[] { '=' }, 2)).ToDictionary(x => x[0], x => x[1]);
            string installationPath = arguments["InstallationPath"];
            TimeSpan checkInterval = TimeSpan.FromMilliseconds(double.Parse(arguments["CheckIntervalInMs"]));

            ImageServiceLock serviceLock = new ImageServiceLock(installationPath);
            ImageService service = new ImageService(int.Parse(arguments["StartingProcessId"]));
            ServiceHost host = new ServiceHost(service);
            NetNamedPipeBinding binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None)
            {
                TransferMode = TransferMode.Streamed,
                MaxReceivedMessageSize = int.MaxValue
            };
            host.AddServiceEndpoint(typeof(IImageService), binding, $"net.pipe://localhost/telmelia/lk/{ImageServiceLock.GetIdentifier(installationPath)}");
            host.Open();

            while (service.IsInUse(checkInterval))
            {
            }

            host.Close();
            GC.KeepAlive(serviceLock);
        }
    }
}
