using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting document container.
    /// </summary>
    [DataContract]
    internal class GetDocumentContainerRequest : BaseMethodRequest
    {
    }
}
