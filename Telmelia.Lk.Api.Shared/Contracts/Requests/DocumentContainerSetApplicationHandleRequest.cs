using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode SetApplicationHandle einer DocumentComponente
    /// </summary>
    [DataContract]
    class DocumentContainerSetApplicationHandleRequest : SetApplicationHandleRequest
    {
    }
}
