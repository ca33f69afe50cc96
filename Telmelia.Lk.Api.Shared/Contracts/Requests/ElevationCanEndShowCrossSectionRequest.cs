using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of ending showing cross-section editor.
    /// </summary>
    [DataContract]
    internal class ElevationCanEndShowCrossSectionRequest : ElevationEndShowCrossSectionRequest
    {
    }
}
