using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting child of project. In this case child assumed to be phase.
    /// </summary>
    [DataContract]
    internal class GetPhaseRequest : ProjectCoreObjectRequest
    {
    }
}
