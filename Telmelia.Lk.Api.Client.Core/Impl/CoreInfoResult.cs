/*
 * Carries an operation code and one info object, the shape that Refresh and Edit on core objects
 * return.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class CoreInfoResult<TCoreInfo> : Result, ICoreInfoResult<TCoreInfo> where TCoreInfo : ICoreInfo
{
    public TCoreInfo CoreInfo { get; }

    public CoreInfoResult(OperationCode operationCode, TCoreInfo coreInfo)
      : base(operationCode)
    {
      CoreInfo = coreInfo;
    }
}
