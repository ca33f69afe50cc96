/*
 * A stream result built from a calculated pricelist, where the pricelist's Preview becomes the
 * base stream and its Prices list is exposed as given.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class CalculatedElementPricelistResult : StreamResult, ICalculatedElementPricelistResult
{
    public IList<ICalculatedElementPricelistPrice> Prices { get; }

    /// <summary>
    /// The pricelist is dereferenced in the base call, so null throws before the body runs.
    /// </summary>
    public CalculatedElementPricelistResult(OperationCode operationCode, ICalculatedElementPricelist calculatedElementPricelist)
      : base(operationCode, calculatedElementPricelist.Preview)
    {
      Prices = calculatedElementPricelist.Prices;
    }
}
