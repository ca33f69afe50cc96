using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Antwort auf SettingContainerGetSettingValueRequest
    /// </summary>
    [DataContract]
    class SettingContainerGetSettingValueResponse : BaseResponse
    {
        /// <summary>
        /// Value
        /// </summary>
        [DataMember(IsRequired = true)]
        public object Value { get; set; }
    }
}
