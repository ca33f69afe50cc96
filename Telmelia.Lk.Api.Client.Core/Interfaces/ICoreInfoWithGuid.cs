/*
 * Info objects that also expose a Guid beside their parent info.
 */
using System;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    public interface ICoreInfoWithGuid : ICoreInfo
    {
        Guid Guid { get; }
    }
}
