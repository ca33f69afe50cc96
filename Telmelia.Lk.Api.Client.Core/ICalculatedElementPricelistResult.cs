using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Also a stream result; Prices keeps the order in which the elements were requested.
	/// </summary>
	public interface ICalculatedElementPricelistResult : IStreamResult
	{
		/// <summary>
		/// Gets the prices for all given elements in the order they were requested.
		/// </summary>
		IList<ICalculatedElementPricelistPrice> Prices { get; }
	}
}
