/*
 * Gets a report of the given integer type and category for the Guids in Reportables; it has the
 * same members as ProjectReportRequest and is the base of ProjectBeginGetReportRequest.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectGetReportRequest : ParameterRequest
    {
        [DataMember]
        public int ReportType { get; set; }

        [DataMember]
        public int ReportCategory { get; set; }

        [DataMember]
        public List<Guid> Reportables { get; set; }
    }
}
