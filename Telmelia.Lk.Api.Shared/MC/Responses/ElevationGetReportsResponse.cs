/*
 * Reply returning a List of ElevationReport entries in Reports, with the BaseResponse status
 * fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ElevationGetReportsResponse : BaseResponse
    {
        [DataMember]
        public List<ElevationReport> Reports { get; set; }
    }
}
