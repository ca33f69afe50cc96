using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CopyFrom eines DocumentContainer
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    class DocumentContainerCopyFromRequest : CopyFromRequest
    {
    }
}
