/*
 * Abstract base naming a child by its required ChildGuid, with a ForceDelete flag that is false
 * when the message omits it.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public abstract class DeleteChildRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public Guid ChildGuid { get; set; }

        [DataMember]
        public bool ForceDelete { get; set; }
    }
}
