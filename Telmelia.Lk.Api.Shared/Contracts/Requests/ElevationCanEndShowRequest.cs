using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of ending showing elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCanEndShowRequest : EndOperationRequest
    {
    }
}
