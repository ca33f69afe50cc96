using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode GetChild eines AddressContainer
    /// </summary>
    [DataContract]
    class AddressContainerGetChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the address guid.
        /// </summary>
        /// <value>The address guid.</value>
        [DataMember(IsRequired = true)]
        public Guid AddressGuid { get; set; }
    }
}
