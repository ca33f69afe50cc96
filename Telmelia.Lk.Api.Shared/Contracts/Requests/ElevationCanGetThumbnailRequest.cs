using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting image thumbnail of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetThumbnailRequest : ElevationGetThumbnailRequest
    {
    }
}
