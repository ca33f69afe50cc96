/*
 * Serializable request that identifies a project by Guid and supplies a project name for a copy.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class CopyProjectRequest : BaseMethodRequest
    {
        [DataMember]
        public Guid ProjectGuid { get; set; }
        [DataMember]
        public string ProjectName { get; set; }
    }
}
