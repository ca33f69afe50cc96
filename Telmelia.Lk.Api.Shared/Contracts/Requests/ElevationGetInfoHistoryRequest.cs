using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting infohistory of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationGetInfoHistoryRequest : BaseMethodRequest
    {
    }
}
