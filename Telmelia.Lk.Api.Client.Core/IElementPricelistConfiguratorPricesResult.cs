/*
 * Prices of a configuration as a list, next to the hints, warnings and errors of IMessagesResult.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IElementPricelistConfiguratorPricesResult : IMessagesResult, IResult {
		IList<IElementPricelistConfiguratorPrice> ElementPricelistConfiguratorPrices { get; }
	}
}
