using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Document Edit Request
    /// </summary>
    [DataContract]
    class DocumentEditRequest : EditRequest
    {
    }
}
