using System;
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Request to reorder children of a conatiner of any type.
    /// </summary>
    [DataContract]
    public class BaseReorderChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// The Guid of the item which to reorder.
        /// </summary>
        [DataMember]
        public Guid SourceChild { get; set; }

        /// <summary>
        /// If not <code>Guid.Empty</code>: Specifies a reference object to oder against into which the SourceChild is to be 'inserted'.
        /// Hence, the TargetChild must be within the parent being reordered.
        /// If <code>Guid.Empty</code>: Specifies the index the SourceChild is going to be reordered to.
        /// </summary>
        [DataMember]
        public Guid TargetChild { get; set; }

        /// <summary>
        /// Describes how the object is reordered relating to targetChild.
        /// </summary>
        [DataMember]
        public ChildReorderBehavior ChildReorderBehavior { get; set; }
    }
}
