/*
 * Base for info objects that wrap a data contract which must not be null, with Data fixed once
 * construction is done.
 */
using System;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal abstract class CoreInfo<TData> : ICoreInfo
  where TData : ICoreInfoData
{
    protected TData Data { get; }

    protected CoreInfo(TData data)
    {
      if (data == null)
        throw new ArgumentNullException(nameof(data));
      Data = data;
    }
}
