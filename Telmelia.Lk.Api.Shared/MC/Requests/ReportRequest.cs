/*
 * Report request that selects items by a list of LkGuids, gives the report type as an integer
 * rather than an enum, and adds string parameters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ReportRequest : BaseMethodRequest
    {
        [DataMember]
        public List<Guid> ReportItemsLkGuid { get; set; }
        [DataMember]
        public int ReportType { get; set; }
        [DataMember]
        public Dictionary<string, string> Parameters { get; set; }
    }
}
