/*
 * Names a single child by its Guid, which must be present.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class PhaseRestoreChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// Deserialization fails when ChildGuid is absent.
        /// </summary>
        [DataMember(IsRequired = true)] 
        public Guid ChildGuid { get; set; }
    }
}
