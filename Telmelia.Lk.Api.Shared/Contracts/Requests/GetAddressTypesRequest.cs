/*
 * Request for the list of address types. It adds no fields, so everything it sends comes from
 * BaseMethodRequest.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Requests {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class GetAddressTypesRequest : BaseMethodRequest {
        
        public GetAddressTypesRequest()
            :
                base() {
        }
    }
}
