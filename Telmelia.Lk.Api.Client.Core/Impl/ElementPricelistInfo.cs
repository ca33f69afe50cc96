/*
 * Read-only view of ElementPricelistInfoData: every property reads straight from Data on access,
 * so it mirrors whatever data object it was constructed with.
 */
using System;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class ElementPricelistInfo : CoreInfo<ElementPricelistInfoData>, IElementPricelistInfo
{
    public Guid Guid => Data.Guid;

    public Guid VersionGuid => Data.VersionGuid;

    public bool IsPublished => Data.IsPublished;

    public string Name => Data.Name;

    public string Path => Data.Path;

    public string System => Data.System;

    internal ElementPricelistInfo(ElementPricelistInfoData elementPricelistInfoData) : base(elementPricelistInfoData)
    {
    }
}
