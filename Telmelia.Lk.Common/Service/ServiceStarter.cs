/*
 * Starts a service executable: a subclass names the exe and builds the ProcessStartInfo, and
 * ServicePath joins the runtime folder given to the constructor with that name.
 */
using System.Diagnostics;
using System.IO;

namespace Telmelia.Lk.Common.Service
{
    /// <summary>
    /// Запускает exe сервиса из папки runtime
    /// </summary>
    public abstract class ServiceStarter<TService>
    {
        private readonly string _runtimePath;

        protected abstract string ServiceExeName { get; }

        protected string ServicePath => Path.Combine(this._runtimePath, this.ServiceExeName);

        protected ServiceStarter(string runtimePath)
        {
            this._runtimePath = runtimePath;
        }

        public virtual void Start()
        {
            // The returned Process is dropped, so Start neither waits for nor tracks the started
            // service.
            Process.Start(this.GetProcessStartInfo());
        }

        protected abstract ProcessStartInfo GetProcessStartInfo();
    }
}
