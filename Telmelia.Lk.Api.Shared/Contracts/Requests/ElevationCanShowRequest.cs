using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of showing editor for elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanShowRequest : ElevationShowRequest
    {
    }
}
