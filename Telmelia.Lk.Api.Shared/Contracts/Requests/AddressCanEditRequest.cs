using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanEdit der AddressComponente
    /// </summary>
    [DataContract]
    [KnownType(typeof(AddressType))]
    class AddressCanEditRequest : AddressEditRequest
    {
    }
}
