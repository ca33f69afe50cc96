/*
 * Carries an operation code and a list of info objects, storing the list as given without copying
 * it.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class CoreInfoListResult<TCoreInfo> : Result, ICoreInfoListResult<TCoreInfo> where TCoreInfo : ICoreInfo
{
    public IList<TCoreInfo> CoreInfos { get; }

    public CoreInfoListResult(OperationCode operationCode, IList<TCoreInfo> coreInfos)
      : base(operationCode)
    {
      CoreInfos = coreInfos;
    }
}
