/*
 * Carries only the string Key of the setting to be read.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class SettingContainerGetSettingValueRequest : BaseMethodRequest
    {
        [DataMember]
        public string Key { get; set; }
    }
}
