using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Document CanSetContent Request
    /// </summary>
    [DataContract]
    class DocumentCanSetContentRequest : DocumentSetContentRequest
    {
    }
}
