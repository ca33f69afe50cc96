/*
 * Exposes a default constructor and a callee-forwarding constructor over CoreInfoRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetProjectDirectoryInfoRequest : CoreInfoRequest
    {
        /// <summary>
        /// Keeps the CoreInfoRequest default state.
        /// </summary>
        public GetProjectDirectoryInfoRequest()
        {
        }

        /// <summary>
        /// Forwards callee to the base with no extra work.
        /// </summary>
        public GetProjectDirectoryInfoRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
