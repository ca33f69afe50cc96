/*
 * Data contract carrying distribution and edition identifiers with their names, plus a VCS client
 * flag.
 */
#region Using Directives

using System.Runtime.Serialization;

#endregion

namespace Telmelia.Lk.Api.Shared.DC {
    [DataContract]
    public class ProgramInformationInternal {
        /// <summary>
        /// No member is marked required, so any member missing from the message keeps its default:
        /// 0 for ids, null for names, false for the flag.
        /// </summary>
        [DataMember]
        public int DistributionId { get; set; }

        [DataMember]
        public string DistributionName { get; set; }

        [DataMember]
        public int EditionId { get; set; }

        [DataMember]
        public string EditionName { get; set; }

        [DataMember]
        public bool IsVcsClient { get; set; }
    }
}
