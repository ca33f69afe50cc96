/*
 * Result that pairs an operation code with a single integer value.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class IntResult : Result, IIntResult
    {
        public int Value { get; }

        public IntResult(OperationCode operationCode, int value) : base(operationCode)
        {
            Value = value;
        }
    }
}
