/*
 * Launches the image service host for one installation unless its lock shows it is already
 * running, and hands out clients bound to that installation's named pipe. The constructor creates
 * the process start info once. Start checks the lock, appends the command-line switches and leaves
 * the launch to the base class, which reads them back through GetProcessStartInfo. GetClient
 * derives the pipe address from the same installation path the lock uses, so both see the same
 * identifier.
 */
namespace Telmelia.Lk.ImageService.Api.Client
{
    using System;
    using System.Diagnostics;
    using Contracts;
    using Common.Service;
    using Common.String;

    internal class ImageServiceStarter : ServiceStarter<IImageService>
    {
        protected override string ServiceExeName { get; } = "Telmelia.Lk.ImageService.Host.exe";
        /// <summary>
        /// Sent to the host in milliseconds; the 5-second default becomes /CheckIntervalInMs=5000.
        /// </summary>
        public TimeSpan CheckInterval { get; set; } = new TimeSpan(0, 0, 5);

        private readonly ProcessStartInfo _processStartInfo;
        private readonly string _installationPath;
        private readonly string _konstantPath;

        public ImageServiceStarter(string installationPath, string runtimePath, string konstantPath)
            : base(runtimePath)
        {
            if (string.IsNullOrWhiteSpace(installationPath))
            {
                throw new ArgumentNullException(nameof(installationPath));
            }

            // Stripping trailing backslashes keeps the quoted /InstallationPath argument from
            // ending in a backslash, which would escape its closing quote.
            this._installationPath = installationPath.RemoveBackslashesAtEnd();
            this._processStartInfo = new ProcessStartInfo(this.ServicePath);
            this._konstantPath = konstantPath;
        }

        public override void Start()
        {
            if (ImageServiceLock.IsRunning(this._installationPath, out var _))
            {
                return;
            }

            this._processStartInfo.Arguments += $"/KonstantPath=\"{this._konstantPath}\" ";
            this._processStartInfo.Arguments += $"/CheckIntervalInMs={this.CheckInterval.TotalMilliseconds} ";
            this._processStartInfo.Arguments += $"/InstallationPath=\"{this._installationPath}\" ";
            this._processStartInfo.Arguments += $"/StartingProcessId={Process.GetCurrentProcess().Id} ";
            base.Start();
        }

        public ImageServiceClient GetClient()
        {
            var client = new ImageServiceClient($"net.pipe://localhost/telmelia/lk/{ImageServiceLock.GetIdentifier(this._installationPath)}");
            // The new client registers this process with the service before it is returned.
            client.Assign();
            return client;
        }

        protected override ProcessStartInfo GetProcessStartInfo()
        {
            return this._processStartInfo;
        }
    }
}
