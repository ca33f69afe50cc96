using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting next free position number.
    /// </summary>
    [DataContract]
    internal class GetNextPositionNumberRequest : BaseMethodRequest
    {
    }
}
