/*
 * Targets several child core objects by the Guids in ChildrenGuids.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectCoreObjectsRequest : BaseMethodRequest
    {
        /// <summary>
        /// Required: a message that lacks this list is rejected during deserialization.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<Guid> ChildrenGuids { set; get; }
    }
}
