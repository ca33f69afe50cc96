using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of setting machinings of elevation version.
    /// </summary>
    [DataContract]
    internal class ElevationCanSetMachiningsRequest : ElevationSetMachiningsRequest
    {
    }
}
