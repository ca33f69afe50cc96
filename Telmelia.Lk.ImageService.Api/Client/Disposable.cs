namespace Telmelia.Lk.ImageService.Api.Client
{
    using System;

    public abstract class Disposable : IDisposable
    {
        protected bool IsDisposed { get; private set; }

        /// <summary>
        /// Releases all resources that are used by the current instance of the class.
        /// </summary>
        public void Dispose()
        {
            if (this.IsDisposed)
            {
                return;
            }

            this.Dispose(true);
            // IsDisposed is set only after Dispose(true) returns, so if it throws, a later Dispose
            // call runs it again.
            this.IsDisposed = true;
            // After an explicit Dispose the finalizer no longer runs, so Dispose(false) is never
            // called for that instance.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Allows an object to free resources before garbage collection reclaims the memory. 
        /// </summary>
        ~Disposable()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Releases all resources that are used by the current instance of the class.
        /// </summary>
        /// <param name="disposing">When true, this method is called from Dispose().
        /// When false, this method is called from the finalizer.</param>
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
