using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting child of project center. In this case child assumed to be project.
    /// </summary>
    [DataContract]
    internal class GetProjectRequest : ProjectCenterCoreObjectRequest
    {
    }
}
