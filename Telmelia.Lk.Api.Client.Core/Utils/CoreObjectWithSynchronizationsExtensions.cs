/*
 * Blocks until a synchronized operation leaves the Waiting status, then returns its final state or
 * throws if that state is an error. Operations of other implementations, and operations that are
 * not waiting, are returned at once. While waiting, the method polls the core object's
 * synchronization container every 200 milliseconds for an entry with the same guid.
 */
using System;
using System.Linq;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class CoreObjectWithSynchronizationsExtensions
    {
        public static ISynchronizedOperation WaitFor(this ICoreObjectWithSynchronizations coreObjectWithSynchronizations,
            ISynchronizedOperation synchronizedOperation)
        {
            if (!(synchronizedOperation is SynchronizedOperation syncOperation))
            {
                return synchronizedOperation;
            }

            if (syncOperation.Status != SynchronizationStatus.Waiting)
            {
                return synchronizedOperation;
            }

            var synchronizationContainerInternal = (ISynchronizationContainerInternal) coreObjectWithSynchronizations.SynchronizationContainer;
            var synchronizedOperationGuid = syncOperation.Guid;
            using (var pclTimer = new PclTimer(TimeSpan.FromMilliseconds(200)))
            {
                pclTimer.Elapsed += (sender, args) =>
                {
                    var operations = synchronizationContainerInternal.GetOperations(null);
                    // Reassigning the captured variable makes the final state readable after the
                    // wait. A match still in Waiting, or no match at all, leaves it null and
                    // polling continues.
                    synchronizedOperation = operations.FirstOrDefault(operation => operation.Guid == synchronizedOperationGuid && operation.Status != SynchronizationStatus.Waiting);
                    if (synchronizedOperation == null)
                    {
                        return;
                    }

                    // The handler stops the timer only after it has found the finished operation.
                    pclTimer.Stop();
                };
                pclTimer.Start();
                pclTimer.Wait();
            }

            // Before the error is raised as an ApiInteropException, its info is stamped with the
            // object's project guid.
            if (synchronizedOperation.Status == SynchronizationStatus.Error)
            {
                var lastErrorInfo = synchronizedOperation.Exception.LastErrorInfo;
                lastErrorInfo.ProjectGuid = coreObjectWithSynchronizations.GetProjectGuid();
                throw new ApiInteropException(lastErrorInfo.InternalMessage, lastErrorInfo);
            }

            return synchronizedOperation;
        }
    }
}
