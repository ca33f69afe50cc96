using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for deleting single child of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationDeleteChildRequest : DeleteChildRequest
    {
    }
}
