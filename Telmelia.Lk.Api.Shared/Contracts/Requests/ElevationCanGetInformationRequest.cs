using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of getting elevation information.
    /// </summary>
    [DataContract]
    internal class ElevationCanGetInformationRequest : ElevationGetInformationRequest
    {
    }
}
