using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting the drawing of elevation aggregated with elements from their configuration.
    /// </summary>
    [DataContract]
    [KnownType(typeof(View))]
    [KnownType(typeof(ElevationDrawingType))]
    [KnownType(typeof(ElevationDrawingFormat))]
    [KnownType(typeof(DxfVersion))]
    [KnownType(typeof(List<Dictionary<string,object>>))]
    internal class ElevationGetElementDrawingRequest : ParameterRequest
    {
    }
}
