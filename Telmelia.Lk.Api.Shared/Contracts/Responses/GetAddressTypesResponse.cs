/*
 * Returns the address types as a list of IAddressType references.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Telmelia.Lk.Api.Shared.Contracts.Data;
    
    
    /// <summary>
    /// AddressType is registered as a known type because the list holds interface references. The
    /// serializer needs the concrete type to write each element and to rebuild it.
    /// </summary>
    [DataContractAttribute()]
    [KnownTypeAttribute(typeof(AddressType))]
    internal class GetAddressTypesResponse : BaseResponse {
        
        [DataMemberAttribute()]
        public IList<IAddressType> AddressTypes {
            get;
            set;
        }
        
        public GetAddressTypesResponse() : 
                base() {
        }
    }
}
