/*
 * Request to delete a VCS item. Beyond its base, it carries only a creation timestamp, the same
 * kind of value as VcsItem.Created.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Requests {
    using System;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class DeleteVcsItemRequest : BaseMethodRequest {
        
        [DataMemberAttribute()]
        public DateTime CreatedTimestamp {
            get;
            set;
        }
        
        public DeleteVcsItemRequest() : 
                base() {
        }
    }
}
