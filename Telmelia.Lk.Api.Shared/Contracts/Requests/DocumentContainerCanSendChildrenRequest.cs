using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanSendChildren eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCanSendChildrenRequest : DocumentContainerSendChildrenRequest
    {
    }
}
