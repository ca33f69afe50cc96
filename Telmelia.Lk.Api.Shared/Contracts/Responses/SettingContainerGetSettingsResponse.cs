using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Antwort auf SettingContainerGetSettingsRequest
    /// </summary>
    [DataContract]
    [KnownType(typeof(Setting))]
    class SettingContainerGetSettingsResponse : BaseResponse
    {
        /// <summary>
        /// Settings
        /// </summary>
        [DataMember]
        public IList<ISetting> Settings { get; set; }
    }
}
