/*
 * Provides the usual pair of constructors, one forwarding a callee Guid to CoreInfoRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetProjectInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Default constructor relying on base initialization.
        /// </summary>
        public GetProjectInfosRequest()
        {
        }

        /// <summary>
        /// Forwards callee to the base constructor.
        /// </summary>
        public GetProjectInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
