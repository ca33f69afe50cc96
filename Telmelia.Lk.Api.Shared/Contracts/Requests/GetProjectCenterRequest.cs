using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting child of current user scope. In this case child assumed to be project center.
    /// </summary>
    [DataContract]
    internal class GetProjectCenterRequest : LoginScopeCoreObjectRequest
    {
    }
}
