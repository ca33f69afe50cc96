/*
 * Carries a thumbnail stream with its operation code through StreamResult, and exposes the hints,
 * warnings and errors of a Messages object that starts as a new instance.
 */
using Telmelia.Lk.Api.Shared;
using System.Collections.Generic;
using System.IO;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class ElementPricelistConfiguratorThumbnailResult : StreamResult, IElementPricelistConfiguratorThumbnailResult
{
    public Messages Messages { get; set; } = new();
    public IList<string> Hints => Messages.Hints;
    public IList<string> Warnings => Messages.Warnings;
    public IList<string> Errors => Messages.Errors;

    public ElementPricelistConfiguratorThumbnailResult(OperationCode code, Stream stream) : base(code, stream)
    {
    }
}
