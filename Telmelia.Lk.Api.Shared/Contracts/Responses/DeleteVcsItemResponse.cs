/*
 * Reply to DeleteVcsItemRequest; it adds no fields to BaseResponse.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class DeleteVcsItemResponse : BaseResponse {
        
        public DeleteVcsItemResponse() : 
                base() {
        }
    }
}
