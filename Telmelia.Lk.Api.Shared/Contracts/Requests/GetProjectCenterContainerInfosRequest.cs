using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting infos about current login scope's project center container.
    /// </summary>
    [DataContract]
    internal class GetProjectCenterContainerInfosRequest : CoreInfoRequest
    {
    }
}
