using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of creating single child of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanCreateChildRequest : ElevationCreateChildrenRequest
    {
    }
}
