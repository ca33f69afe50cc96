using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting child of project. In this case child assumed to be elevation instance.
    /// </summary>
    [DataContract]
    internal class GetElevationRequest : PhaseCoreObjectRequest
    {
    }
}
