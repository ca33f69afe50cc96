/*
 * Uploads the listed elevations to the data safe.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectUploadToDataSafeRequest : BaseMethodRequest
    {
        /// <summary>
        /// Required: deserialization rejects any message that lacks ElevationGuids.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<Guid> ElevationGuids { get; set; }
    }
}
