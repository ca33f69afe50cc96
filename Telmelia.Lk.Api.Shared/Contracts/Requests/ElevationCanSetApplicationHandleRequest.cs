using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of setting application handle of parent program.
    /// </summary>
    /// <remarks>
    /// Application handle is necessary for some 3D rendering tasks.
    /// Parent program performs concrete task for elevation and because of this the parent's window handle should be passed.
    /// </remarks>
    [DataContract]
    internal class ElevationCanSetApplicationHandleRequest : ElevationSetApplicationHandleRequest
    {
    }
}
