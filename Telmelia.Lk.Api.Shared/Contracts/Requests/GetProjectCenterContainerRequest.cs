using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting project center container.
    /// </summary>
    [DataContract]
    internal class GetProjectCenterContainerRequest : BaseMethodRequest
    {
    }
}
