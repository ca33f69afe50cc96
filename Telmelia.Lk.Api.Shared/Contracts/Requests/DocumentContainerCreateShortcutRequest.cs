using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CreateShortcut eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCreateShortcutRequest : ParameterRequest
    {
    }
}
