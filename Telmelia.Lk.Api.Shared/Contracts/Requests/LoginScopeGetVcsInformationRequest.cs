/*
 * Request for VCS information with no fields of its own. It is answered by
 * LoginScopeGetVcsInformationResponse, which holds one IVcsInformation.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Requests {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class LoginScopeGetVcsInformationRequest : BaseMethodRequest {
        
        public LoginScopeGetVcsInformationRequest() : 
                base() {
        }
    }
}
