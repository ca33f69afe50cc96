/*
 * Runs a caller-supplied function on a default-scheduler task and blocks the calling thread until
 * it finishes, returning its response; exceptions from the function reach the caller unwrapped
 * from AggregateException.
 */
namespace Telmelia.Lk.Api.Client.Core
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using Telmelia.Lk.Api.Shared.MC.Responses;

    public class AsyncServiceCall
    {
        /// <summary>
        /// The token comes from a source with an infinite timeout and is never cancelled, so this
        /// overload waits indefinitely.
        /// </summary>
        public T WrapAsync<T>(Func<T> reactor) where T : BaseResponse
        {
            return this.WrapAsync<T>(reactor, new CancellationTokenSource(Timeout.InfiniteTimeSpan).Token);
        }

        public T WrapAsync<T>(Func<T> reactor, CancellationToken token) where T : BaseResponse
        {
            if (reactor == null)
            {
                throw new ArgumentNullException("reactor");
            }

            var task = Task.Factory.StartNew(
                () =>
                    {
                        try
                        {
                            return reactor();
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    },
                token,
                TaskCreationOptions.DenyChildAttach,
                TaskScheduler.Default);
            try
            {
                // Cancelling the token ends this wait with OperationCanceledException, which is
                // not caught below.
                task.Wait(token);
            }
            catch (AggregateException dex)
            {
                // Rethrows the function's own exception, as the task wraps failures in
                // AggregateException.
                throw dex.InnerException;
            }

            // Raises a generic exception if the wait returned without a successful completion,
            // instead of reading Result.
            if (task.Status != TaskStatus.RanToCompletion)
            {
                throw new Exception("could not wrap call!");
            }

            return task.Result;
        }
    }
}
