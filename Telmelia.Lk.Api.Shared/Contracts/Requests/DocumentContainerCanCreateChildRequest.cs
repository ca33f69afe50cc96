using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanCreateChild eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCanCreateChildRequest : DocumentContainerCreateChildRequest
    {
    }
}
