/*
 * Asks for one setting by Key; the value comes back in GetSettingResponse.Value.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Requests {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class GetSettingRequest : BaseMethodRequest {
        
        [DataMemberAttribute()]
        public string Key {
            get;
            set;
        }
        
        public GetSettingRequest() : 
                base() {
        }
    }
}
