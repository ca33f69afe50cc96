/*
 * Carries the value of the setting that GetSettingRequest asked for.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class GetSettingResponse : BaseResponse {
        
        /// <summary>
        /// IsRequired means the Value element must be present in incoming data, although the
        /// element may hold null.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public object Value {
            get;
            set;
        }
        
        public GetSettingResponse() : 
                base() {
        }
    }
}
