/*
 * Asks for a project report by integer type and category codes over a list of reportable GUIDs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// The DxfVersion registration applies to this request's whole object graph, inherited members
    /// included.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DxfVersion))]
    internal class ProjectReportRequest : ParameterRequest
    {
        [DataMember]
        public int ReportType { get; set; }

        [DataMember]
        public int ReportCategory { get; set; }

        [DataMember]
        public List<Guid> Reportables { get; set; }
    }
}
