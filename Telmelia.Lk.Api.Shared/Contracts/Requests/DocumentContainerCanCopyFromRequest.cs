using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanCopyFrom eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCanCopyFromRequest : DocumentContainerCopyFromRequest
    {
    }
}
