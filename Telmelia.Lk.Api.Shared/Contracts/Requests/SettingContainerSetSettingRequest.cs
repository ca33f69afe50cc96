/*
 * Writes one setting: Key names the setting and Value carries its new value.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Requests {
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute()]
    internal class SettingContainerSetSettingRequest : BaseMethodRequest {
        
        [DataMemberAttribute()]
        public string Key {
            get;
            set;
        }
        
        /// <summary>
        /// Value is typed as object, so the runtime type of the value is written along with it.
        /// That type must be one the serializer knows, such as a primitive or a string.
        /// </summary>
        [DataMemberAttribute()]
        public object Value {
            get;
            set;
        }
        
        public SettingContainerSetSettingRequest() : 
                base() {
        }
    }
}
