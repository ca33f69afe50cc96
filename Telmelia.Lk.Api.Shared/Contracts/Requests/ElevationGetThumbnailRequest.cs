using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting image thumbnail of elevation.
    /// </summary>
    [DataContract]
    [KnownType(typeof(View))]
    [KnownType(typeof(ElevationDataDrawingFormat))]
    internal class ElevationGetThumbnailRequest : ParameterRequest
    {
    }
}
