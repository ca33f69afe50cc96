/*
 * Returns the VCS items as IVcsItem references. VcsItem is registered as the known concrete
 * element type, so items of any other IVcsItem class would not be recognized by the serializer.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Telmelia.Lk.Api.Shared.Contracts.Data;
    
    
    [DataContractAttribute()]
    [KnownTypeAttribute(typeof(VcsItem))]
    internal class GetVcsItemsResponse : BaseResponse {
        
        [DataMemberAttribute()]
        public IList<IVcsItem> VcsItems {
            get;
            set;
        }
        
        public GetVcsItemsResponse() : 
                base() {
        }
    }
}
