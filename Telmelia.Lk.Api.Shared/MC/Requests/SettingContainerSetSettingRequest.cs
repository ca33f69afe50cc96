/*
 * Sets the setting named by Key to Value.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class SettingContainerSetSettingRequest : BaseMethodRequest
    {
        [DataMember]
        public string Key { set; get; }

        /// <summary>
        /// The value is typed object, so its runtime type must be one the data contract serializer
        /// knows.
        /// </summary>
        [DataMember]
        public object Value { set; get; }
    }
}
