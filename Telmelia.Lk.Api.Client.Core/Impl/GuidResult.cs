/*
 * Result that pairs an operation code with a single Guid value.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class GuidResult : Result, IGuidResult
    {
        public System.Guid Guid { get; }

        public GuidResult(OperationCode operationCode, System.Guid guid) : base(operationCode)
        {
            Guid = guid;
        }
    }
}
