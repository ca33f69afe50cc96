using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting project by project program guid.
    /// </summary>
    [DataContract]
    internal class GetProjectByProjectGuidRequest : BaseMethodRequest
    {
        /// <summary>
        /// The guid of project program which will be searched.
        /// </summary>
        [DataMember]
        public Guid ProjectGuid { get; set; }
    }
}
