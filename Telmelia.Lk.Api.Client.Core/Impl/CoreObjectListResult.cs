/*
 * List of per-object results under one operation code. Disposing the list disposes every contained
 * result first. Each of those results in turn disposes its core object when that object is
 * disposable, and only then does the base Result get disposed.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class CoreObjectListResult<TCoreObject> : Result, ICoreObjectListResult<TCoreObject> where TCoreObject : ICoreObject
    {
        public IReadOnlyList<ICoreObjectResult<TCoreObject>> CoreObjectResults { get; }

        public CoreObjectListResult(OperationCode operationCode, IReadOnlyList<ICoreObjectResult<TCoreObject>> coreObjectResults) : base(operationCode)
        {
            CoreObjectResults = coreObjectResults;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only explicit disposal (disposing true) touches the contained results; the
                // finalizer path leaves these managed objects alone.
                foreach (var coreObjectResult in CoreObjectResults)
                {
                    coreObjectResult.Dispose();
                }
            }

            base.Dispose(disposing);
        }
    }
}
