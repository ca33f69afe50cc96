/*
 * The result of starting to show a synchronized operation, carrying the base's code and operation
 * plus the native window handle that was passed in.
 */
using System;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class BeginShowSynchronizedOperationResult : SynchronizedOperationResult, IBeginShowSynchronizedOperationResult
{
    public IntPtr WindowHandle { get; }

    public BeginShowSynchronizedOperationResult(OperationCode operationCode, ISynchronizedOperation synchronizedOperation, IntPtr windowHandle)
      : base(operationCode, synchronizedOperation)
    {
      WindowHandle = windowHandle;
    }
}
