using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// SettingContainerIsDontShowAgainResponse
    /// </summary>
    [DataContract]
    class SettingContainerIsDontShowAgainResponse : BaseResponse
    {
        /// <summary>
        /// IsDontShow
        /// </summary>
        [DataMember]
        public bool IsDontShow { get; set; }
    }
}
