using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting phase infos.
    /// </summary>
    [DataContract]
    internal class GetPhaseInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Request for getting phase infos.
        /// </summary>
        public GetPhaseInfosRequest()
        {
        }

        /// <summary>
        /// Request for getting phase infos.
        /// </summary>
        /// <param name="callee">The caller.</param>
        public GetPhaseInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
