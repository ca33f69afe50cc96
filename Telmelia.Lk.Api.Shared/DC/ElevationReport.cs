/*
 * Pairs a report name with a ReportID value held in ProgramID.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ElevationReport
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ReportID ProgramID { get; set; }
    }
}
