/*
 * Offers a default constructor and one that delegates a callee Guid to CoreInfoRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetProjectProgramInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Leaves state as CoreInfoRequest's default constructor sets it.
        /// </summary>
        public GetProjectProgramInfosRequest()
        {
        }

        /// <summary>
        /// Hands callee unchanged to the base.
        /// </summary>
        public GetProjectProgramInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
