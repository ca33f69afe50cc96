using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking the possibility of editing elevation.
    /// </summary>
    [DataContract]
    internal class ElevationInstanceCanEditRequest : ElevationInstanceEditRequest
    {
    }
}
