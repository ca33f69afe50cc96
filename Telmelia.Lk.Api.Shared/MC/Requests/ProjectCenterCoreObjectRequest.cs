/*
 * Addresses a project center core object through a project Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectCenterCoreObjectRequest : BaseMethodRequest
    {
        /// <summary>
        /// Required: deserialization fails when the message lacks LkProjectGuid.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid LkProjectGuid { set; get; }
    }
}
