using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting recent project infos.
    /// </summary>
    [DataContract]
    internal class GetRecentProjectInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// The type of project.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int ProjectType;

        /// <summary>
        /// Request for getting recent project infos.
        /// </summary>
        public GetRecentProjectInfosRequest()
        {
        }
    }
}
