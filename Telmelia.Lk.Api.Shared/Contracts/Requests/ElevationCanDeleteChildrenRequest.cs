using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of deleting multiple children of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanDeleteChildrenRequest : ElevationDeleteChildrenRequest
    {
    }
}
