/*
 * Runtime flags for the program session, covering VCS client, RDP, RemoteApp and hosted RemoteApp
 * modes, plus the application title and serial. All flags default to false.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ProgramRuntimeInformation : IProgramRuntimeInformation
    {
        [DataMember]
        public bool IsVcsClient { get; set; }

        [DataMember]
        public bool IsRdpModeActive { get; set; }

        [DataMember]
        public bool IsRemoteAppActive { get; set; }

        [DataMember]
        public bool IsHostedRemoteAppActive { get; set; }

        [DataMember]
        public string ApplicationTitle { get; set; }

        [DataMember]
        public string Serial { get; set; }
    }
}
