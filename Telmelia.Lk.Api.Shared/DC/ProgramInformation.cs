/*
 * Reports the distribution and the edition, each as an id and a name, plus a list of version
 * entries that stays null unless assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ProgramInformation
    {
        [DataMember]
        public int DistributionId { get; set; }

        [DataMember]
        public string DistributionName { get; set; }

        [DataMember]
        public int EditionId { get; set; }

        [DataMember]
        public string EditionName { get; set; }

        [DataMember]
        public List<VersionData> Versions { get; set; }
    }
}
