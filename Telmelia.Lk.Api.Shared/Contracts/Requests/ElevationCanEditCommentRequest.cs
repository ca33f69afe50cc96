using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for checking possibility of editing elevation comment.
    /// </summary>
    [DataContract]
    internal class ElevationCanEditCommentRequest : ElevationEditCommentRequest
    {
    }
}
