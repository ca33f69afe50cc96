using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanEdit der DocumentComponente
    /// </summary>
    [DataContract]
    class DocumentCanEditRequest : DocumentEditRequest
    {
    }
}
