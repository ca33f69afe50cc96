/*
 * Asks for the list of VCS items, which comes back in GetVcsItemsResponse. It carries nothing
 * beyond its base.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Requests {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class GetVcsItemsRequest : BaseMethodRequest {
        
        public GetVcsItemsRequest() : 
                base() {
        }
    }
}
