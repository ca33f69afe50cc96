using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanDeleteChild eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCanDeleteChildRequest : DocumentContainerDeleteChildRequest
    {
    }
}
