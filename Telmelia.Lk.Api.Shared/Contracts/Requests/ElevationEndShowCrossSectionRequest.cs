using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for ending showing cross-section editor.
    /// </summary>
    [DataContract]
    internal class ElevationEndShowCrossSectionRequest : EndOperationRequest
    {
    }
}
