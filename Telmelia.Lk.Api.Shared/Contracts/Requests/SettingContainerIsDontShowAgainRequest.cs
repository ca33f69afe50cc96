/*
 * Sends only the string Id, without the DontShow flag that the setter carries.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class SettingContainerIsDontShowAgainRequest : BaseMethodRequest
    {
        [DataMember]
        public string Id { get; set; }
    }
}
