/*
 * Selects a report by a ReportID enum value stored in ProgramID.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElevationRunReportRequest : BaseMethodRequest
    {
        /// <summary>
        /// Not required, so an absent value deserializes as the enum's default.
        /// </summary>
        [DataMember]
        public ReportID ProgramID { get; set; }
    }
}
