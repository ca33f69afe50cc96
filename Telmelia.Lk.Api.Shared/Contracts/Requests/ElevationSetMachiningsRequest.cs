using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for setting machinings of elevation version.
    /// </summary>
    [DataContract]
    internal class ElevationSetMachiningsRequest : BaseMethodRequest
    {
    }
}
