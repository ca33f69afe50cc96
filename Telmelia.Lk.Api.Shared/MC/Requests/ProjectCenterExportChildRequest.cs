/*
 * Exports the child identified by ChildGuid together with the elevations listed in ElevationGuids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectCenterExportChildRequest : ParameterRequest
    {
        [DataMember]
        public Guid ChildGuid { get; set; }

        /// <summary>
        /// This member is optional; the list is null when the message omits it.
        /// </summary>
        [DataMember]
        public List<Guid> ElevationGuids { get; set; }
    }
}
