/*
 * A standard elevation info that also names the guid of its element pricelist.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;

	public interface IElementPricelistElevationInfo : IStandardElevationInfo, IElevationInfo {
		Guid ElementPricelistGuid { get; }
	}
}
