using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetChild eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCanGetChildRequest : DocumentContainerGetChildRequest
    {
    }
}
