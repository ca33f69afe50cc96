/*
 * Identifies an elevation edit mode by id and name and links it to its category, which stays null
 * unless set.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ElevationEditModeInfoData
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ElevationEditModeCategoryInfoData Category { get; set; }
    }
}
