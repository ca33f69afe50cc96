/*
 * Follows the same two-constructor pattern as the other CoreInfoRequest subclasses, forwarding an
 * optional callee Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetProjectCenterInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Parameterless constructor, leaving the base defaults in place.
        /// </summary>
        public GetProjectCenterInfosRequest()
        {
        }

        /// <summary>
        /// Delegates callee directly to CoreInfoRequest.
        /// </summary>
        public GetProjectCenterInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
