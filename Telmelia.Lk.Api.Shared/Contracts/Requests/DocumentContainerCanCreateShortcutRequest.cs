using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanCreateShortcut eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCanCreateShortcutRequest : DocumentContainerCreateShortcutRequest
    {
    }
}
