using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting infos about current logged in scope's project centers.
    /// </summary>
    [DataContract]
    internal class GetLoginScopeProjectCenterInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Request for getting infos about current logged in scope's project centers.
        /// </summary>
        public GetLoginScopeProjectCenterInfosRequest()
        {
        }

        /// <summary>
        /// Request for getting infos about current logged in scope's project centers.
        /// </summary>
        /// <param name="callee">The caller.</param>
        public GetLoginScopeProjectCenterInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
