using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// DocumentCanGetContentRequest
    /// </summary>
    [DataContract]
    class DocumentCanGetContentRequest : DocumentGetContentRequest
    {
    }
}
