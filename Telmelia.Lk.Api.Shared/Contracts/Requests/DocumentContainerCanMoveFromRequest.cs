using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanMoveFrom eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCanMoveFromRequest : DocumentContainerMoveFromRequest
    {
    }
}
