/*
 * Pairs a parameterless constructor with one that passes a callee Guid to CoreInfoRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetProjectInformationInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Nothing beyond the base default constructor runs.
        /// </summary>
        public GetProjectInformationInfosRequest()
        {
        }

        /// <summary>
        /// Passes callee through to CoreInfoRequest unchanged.
        /// </summary>
        public GetProjectInformationInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
