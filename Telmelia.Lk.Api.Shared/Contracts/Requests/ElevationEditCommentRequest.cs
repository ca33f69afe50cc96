using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for editing elevation comment.
    /// </summary>
    [DataContract]
    internal class ElevationEditCommentRequest : BaseMethodRequest
    {
        /// <summary>
        /// The guid of predefined elevation version.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid VersionId { get; set; }
    }
}
