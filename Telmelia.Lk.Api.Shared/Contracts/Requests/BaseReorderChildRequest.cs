using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Parameter for reordering children
    /// </summary>
    [DataContract]
    class BaseReorderChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the source child.
        /// </summary>
        /// <value>The source child.</value>
        [DataMember]
        public Guid SourceChild { get; set; }

        /// <summary>
        /// Gets or sets the target child.
        /// </summary>
        /// <value>The target child.</value>
        [DataMember]
        public Guid TargetChild { get; set; }

        /// <summary>
        /// Gets or sets the child reorder behavior.
        /// </summary>
        /// <value>The child reorder behavior.</value>
        [DataMember]
        public ChildReorderBehavior ChildReorderBehavior { get; set; }
    }
}
