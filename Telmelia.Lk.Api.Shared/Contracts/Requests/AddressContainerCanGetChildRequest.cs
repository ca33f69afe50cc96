using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CanGetChild eines AddressContainer
    /// </summary>
    [DataContract]
    class AddressContainerCanGetChildRequest : AddressContainerGetChildRequest
    {
    }
}
