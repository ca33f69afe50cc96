/*
 * Pairs an operation code with the list of element types it was given, storing that list reference
 * as is without copying.
 */
using Telmelia.Lk.Api.Shared;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Client.Core.Impl;

internal class ElementTypesResult : Result, IElementTypesResult
{
    public IList<IElementType> ElementTypes { get; }

    public ElementTypesResult(OperationCode operationCode, IList<IElementType> elementTypes) : base(operationCode)
        => ElementTypes = elementTypes;
}
