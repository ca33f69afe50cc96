/*
 * Returns one IVcsInformation, which may be null. Registering VcsInformation as a known type lets
 * the serializer write and rebuild this interface-typed member.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses {
    using System.Runtime.Serialization;
    using Telmelia.Lk.Api.Shared.Contracts.Data;
    
    
    [DataContractAttribute()]
    [KnownTypeAttribute(typeof(VcsInformation))]
    internal class LoginScopeGetVcsInformationResponse : BaseResponse {
        
        [DataMemberAttribute()]
        public IVcsInformation VcsInformation {
            get;
            set;
        }
        
        public LoginScopeGetVcsInformationResponse() : 
                base() {
        }
    }
}
