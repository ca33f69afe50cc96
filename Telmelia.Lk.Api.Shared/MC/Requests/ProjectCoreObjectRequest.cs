/*
 * Targets a project core object by its PhaseGuid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectCoreObjectRequest : BaseMethodRequest
    {
        /// <summary>
        /// Deserialization fails if PhaseGuid is missing from the message.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid PhaseGuid { set; get; }
    }
}
