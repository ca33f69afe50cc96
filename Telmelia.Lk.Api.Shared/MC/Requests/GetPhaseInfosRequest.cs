/*
 * Provides a default constructor and one that forwards a callee Guid to CoreInfoRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetPhaseInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Relies on the CoreInfoRequest default constructor.
        /// </summary>
        public GetPhaseInfosRequest()
        {
        }

        /// <summary>
        /// Passes callee to the base constructor unchanged.
        /// </summary>
        public GetPhaseInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
