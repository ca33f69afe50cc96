/*
 * Internal cross-section data is one parameter dictionary plus one dictionary per section, while a
 * configurator price has a numeric value, a currency and a string price.
 */
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared
{
	internal interface ICrossSectionData
	{
		Dictionary<string, object> Parameters { get; }

		List<Dictionary<string, object>> Sections { get; }
	}

	public interface IElementPricelistConfiguratorPrice
	{
		string Description { get; }

		double Value { get; }

		string Currency { get; }

		IPriceType PriceType { get; }

		string Price { get; }
	}
}
