using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetNextPositionNumber
    /// </summary>
    [DataContract]
    class CanGetNextPositionNumberRequest : GetNextPositionNumberRequest
    {
    }
}
