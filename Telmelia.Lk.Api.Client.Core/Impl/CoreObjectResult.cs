/*
 * Result wrapping a single core object that it owns. On explicit disposal it also disposes the
 * object if the object implements IDisposable. A null object, or one that is not disposable, is
 * skipped by the conditional cast.
 */
using System;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class CoreObjectResult<TCoreObject> : Result, ICoreObjectResult<TCoreObject> where TCoreObject : ICoreObject
    {
        public TCoreObject CoreObject { get; }

        public CoreObjectResult(OperationCode operationCode, TCoreObject coreObject) : base(operationCode)
        {
            CoreObject = coreObject;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                (CoreObject as IDisposable)?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
