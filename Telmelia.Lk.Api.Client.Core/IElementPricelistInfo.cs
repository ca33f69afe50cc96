/*
 * Describes a pricelist: guid, version guid, published flag, name, path and system.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;

	public interface IElementPricelistInfo : ICoreInfoWithGuid {
		Guid VersionGuid { get; }
		bool IsPublished { get; }
		string Name { get; }
		string Path { get; }
		string System { get; }
	}
}
