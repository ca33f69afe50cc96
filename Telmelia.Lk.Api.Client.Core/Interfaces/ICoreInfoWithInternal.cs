/*
 * Internal info contract adding a core object type to ICoreInfo.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    internal interface ICoreInfoWithInternal : ICoreInfo
    {
        CoreObjectType CoreObjectType { get; }
    }
}
