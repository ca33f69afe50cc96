/*
 * Wraps a TaskCompletionSource of SynchronizedThreadStatus behind a narrow interface, so holders
 * of the interface can only complete or fault it while awaiters observe its Task.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Core.Synchronizations
{
    internal class SynchronizedThreadCompletionSource : TaskCompletionSource<SynchronizedThreadStatus>,
        ISynchronizedThreadCompletionSource
    {
        /// <summary>
        /// The explicit implementation forwards to the base; a second completion throws
        /// InvalidOperationException.
        /// </summary>
        void ISynchronizedThreadCompletionSource.SetResult(SynchronizedThreadStatus status)
        {
            base.SetResult(status);
        }

        void ISynchronizedThreadCompletionSource.SetException(Exception exception)
        {
            base.SetException(exception);
        }
    }

    internal interface ISynchronizedThreadCompletionSource
    {
        void SetResult(SynchronizedThreadStatus status);
        void SetException(Exception exception);
    }
}
