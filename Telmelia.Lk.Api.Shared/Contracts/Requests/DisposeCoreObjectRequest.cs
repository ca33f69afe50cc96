using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode Dispose
    /// </summary>
    [DataContract]
    class DisposeCoreObjectRequest : BaseMethodRequest
    {
    }
}
