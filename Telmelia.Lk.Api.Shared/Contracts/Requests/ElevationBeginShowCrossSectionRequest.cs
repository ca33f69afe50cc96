using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for beginning showing cross-section editor.
    /// </summary>
    [DataContract]
    internal class ElevationBeginShowCrossSectionRequest : BaseMethodRequest
    {
    }
}
