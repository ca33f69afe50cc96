using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of showing elevation cross-section editor.
    /// </summary>
    [DataContract]
    internal class ElevationCanShowCrossSectionRequest : ElevationShowRequest
    {
    }
}
