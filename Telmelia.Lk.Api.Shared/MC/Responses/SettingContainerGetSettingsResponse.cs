/*
 * Internal to its assembly, this response adds a list of Setting values, named SettingDatas, to
 * BaseMethodResponse, and the list may be null after deserialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract()]
    internal class SettingContainerGetSettingsResponse : BaseMethodResponse
    {
        [DataMember()]
        public IList<Setting> SettingDatas { get; set; }
    }
}
