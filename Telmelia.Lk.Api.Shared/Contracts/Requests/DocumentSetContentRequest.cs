using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// DocumentSetContentRequest
    /// </summary>
    [DataContract]
    class DocumentSetContentRequest : BaseMethodRequest
    {
    }
}
