using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting synchronizations.
    /// </summary>
    [DataContract]
    internal class GetSynchronizationsRequest : BaseRequest
    {
    }
}
