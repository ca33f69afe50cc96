/*
 * Pairs a string Id with a DontShow flag; the IsDontShowAgain request sends the same Id without
 * the flag.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class SettingContainerDontShowAgainRequest : BaseMethodRequest
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public bool DontShow { get; set; }
    }
}
