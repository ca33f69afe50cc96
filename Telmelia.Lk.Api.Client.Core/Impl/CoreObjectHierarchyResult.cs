/*
 * Core object result typed as a hierarchy result. It adds nothing, so it stores and disposes its
 * object exactly as CoreObjectResult does.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class CoreObjectHierarchyResult<TCoreObject> : CoreObjectResult<TCoreObject>, ICoreObjectHierarchyResult<TCoreObject> where TCoreObject : ICoreObject
    {
        public CoreObjectHierarchyResult(OperationCode operationCode, TCoreObject coreObject) : base(operationCode, coreObject)
        {
        }
    }
}
