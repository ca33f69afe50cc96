/*
 * Wraps a stream result and its operation code, both passed through to StreamResult, together with
 * a bounding-box dictionary that is stored exactly as given, with no copy or null check.
 */
using System.Collections.Generic;
using System.IO;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class DrawingResult: StreamResult, IDrawingResult
    {
        #region Properties
        public IDictionary<string, object> BoundingBox { get; }
        #endregion
        #region Constructor
        public DrawingResult(OperationCode operationCode, Stream stream, IDictionary<string, object> boundingBox)
            : base(operationCode, stream)
        {
            BoundingBox = boundingBox;
        }
        #endregion
    }
}
