using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting current project infos.
    /// </summary>
    [DataContract]
    internal class GetProjectInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Request for getting current project infos.
        /// </summary>
        public GetProjectInfosRequest()
        {
        }

        /// <summary>
        /// Constructor for getting current project infos.
        /// </summary>
        /// <param name="callee">The caller.</param>
        public GetProjectInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
