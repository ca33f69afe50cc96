/*
 * Reply to SettingContainerSetSettingRequest; it adds no fields to BaseResponse.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class SettingContainerSetSettingResponse : BaseResponse {
        
        public SettingContainerSetSettingResponse() : 
                base() {
        }
    }
}
