/*
 * A disposable internal result holds the calculated price entries and a preview stream, and each
 * price has a description, a numeric value and a price type.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Telmelia.Lk.Api.Shared
{
	internal interface ICalculatedElementPricelist : IDisposable
	{
		IList<ICalculatedElementPricelistPrice> Prices { get; }

		Stream Preview { get; }
	}

	public interface ICalculatedElementPricelistPrice
	{
		string Description { get; }

		double Value { get; }

		IPriceType PriceType { get; }
	}
}
