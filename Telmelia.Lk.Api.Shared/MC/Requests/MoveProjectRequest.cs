/*
 * Project move request whose Guid, name and target directory are all required, so deserialization
 * fails if any of them is missing.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class MoveProjectRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public Guid ProjectGuid { get; set; }
        [DataMember(IsRequired = true)]
        public string ProjectName { get; set; }
        [DataMember(IsRequired = true)]
        public string TargetDirectory { get; set; }
    }
}
