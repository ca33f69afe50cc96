/*
 * Response built on BaseMethodResponse that returns a list of AddressType values; the list stays
 * null until it is assigned.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class AddressContainerGetAddressTypesResponse : BaseMethodResponse
    {
        /// <summary>
        /// The available address types.
        /// </summary>
        [DataMember]
        public List<AddressType> AddressTypes { get; set; }
    }
}
