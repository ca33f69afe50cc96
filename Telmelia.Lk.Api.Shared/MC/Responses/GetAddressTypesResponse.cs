/*
 * Method reply returning a list of AddressType enum values with the inherited status fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class GetAddressTypesResponse : BaseMethodResponse
    {
        [DataMember]
        public List<AddressType> AddressTypes { get; set; }
    }
}
