/*
 * Request that lists, by Guid, the elevations whose CNC files are to be exported in one call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{

    [DataContract]
    public class ExportCncFilesRequest : BaseMethodRequest
    {
        [DataMember]
        public List<Guid> ElevationGuids { get; set; }
    }
}
