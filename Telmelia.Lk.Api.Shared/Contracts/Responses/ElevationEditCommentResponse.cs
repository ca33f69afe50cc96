/*
 * A serializable reply that returns an ElevationInfoData snapshot after a comment is edited.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationEditCommentResponse : BaseResponse
    {
        /// <summary>
        /// The info record as the sender filled it after the edit, and it may be null.
        /// </summary>
        [DataMember]
        public ElevationInfoData ElevationInfo { get; set; }
        public ElevationEditCommentResponse(){}
    }
}
