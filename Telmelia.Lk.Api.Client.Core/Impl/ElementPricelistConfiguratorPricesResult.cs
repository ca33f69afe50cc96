/*
 * Holds the configurator prices list along with an operation code, plus hints, warnings and errors
 * that are read through a settable Messages object.
 */
using Telmelia.Lk.Api.Shared;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class ElementPricelistConfiguratorPricesResult : Result, IElementPricelistConfiguratorPricesResult
{
    public IList<IElementPricelistConfiguratorPrice> ElementPricelistConfiguratorPrices { get; }

    public Messages Messages { get; set; } = new();
    /// <summary>
    /// These three properties read Messages on each access, so assigning a new Messages changes all
    /// of them at once.
    /// </summary>
    public IList<string> Hints => Messages.Hints;
    public IList<string> Warnings => Messages.Warnings;
    public IList<string> Errors => Messages.Errors;

    public ElementPricelistConfiguratorPricesResult(OperationCode operationCode,
        IList<IElementPricelistConfiguratorPrice> elementPricelistConfiguratorPrices) : base(operationCode)
    {
        ElementPricelistConfiguratorPrices = elementPricelistConfiguratorPrices;
    }
}
