using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Represents the request for getting reports list.
    /// </summary>
    [DataContract]
    internal class ElevationGetReportsRequest : BaseMethodRequest
    {
    }
}
