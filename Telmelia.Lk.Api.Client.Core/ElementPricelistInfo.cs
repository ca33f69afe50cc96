/*
 * Read-only client view over ElementPricelistInfoData: each property reads the wrapped data on
 * every access, so values change only if Data is replaced. The container sets Parent after
 * construction when listing children.
 */
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System;

namespace Telmelia.Lk.Api.Client.Core
{
	public class ElementPricelistInfo : CoreInfo<ElementPricelistInfoData, ElementPricelistContainer, ICoreInfo>, IElementPricelistInfo, ICoreInfoWithGuid, ICoreInfo
	{
		public Guid Guid => Data.Guid;

		public Guid VersionGuid => Data.VersionGuid;

		public bool IsPublished => Data.IsPublished;

		public string Name => Data.Name;

		public string Path => Data.Path;

		public string System => Data.System;

		internal ElementPricelistInfo(ElementPricelistInfoData elementPricelistInfoData)
			: base(elementPricelistInfoData)
		{
		}

		/// <summary>
		/// Always throws NotSupportedException, so callers cannot get a core object path for a
		/// pricelist info.
		/// </summary>
		public override ICoreObjectPath AsCoreObjectPath()
		{
			throw new NotSupportedException();
		}
	}
}
