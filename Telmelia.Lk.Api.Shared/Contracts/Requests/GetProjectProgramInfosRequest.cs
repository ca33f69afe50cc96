using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting current project infos.
    /// </summary>
    [DataContract]
    internal class GetProjectProgramInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Request for getting current project infos.
        /// </summary>
        public GetProjectProgramInfosRequest()
        {
        }

        /// <summary>
        /// Constructor for getting current project infos.
        /// </summary>
        /// <param name="callee">The caller.</param>
        public GetProjectProgramInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
