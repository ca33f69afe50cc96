/*
 * Pairs an operation code with the boolean value that an operation returned.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class BoolResult : Result, IBoolResult
{
    public bool Value { get; }

    public BoolResult(OperationCode operationCode, bool value)
      : base(operationCode)
    {
      Value = value;
    }
}
