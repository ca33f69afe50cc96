/*
 * Reports four independent flags about how the program is running: IsVcsClient, RDP mode,
 * RemoteApp and hosted RemoteApp.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ProgramRuntimeInformation
    {
        [DataMember]
        public bool IsVcsClient { get; set; }

        [DataMember]
        public bool IsRdpModeActive { get; set; }

        [DataMember]
        public bool IsRemoteAppActive { get; set; }

        [DataMember]
        public bool IsHostedRemoteAppActive { get; set; }
    }
}
