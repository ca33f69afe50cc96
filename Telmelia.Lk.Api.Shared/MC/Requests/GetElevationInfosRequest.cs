/*
 * Offers a parameterless constructor for the serializer and one that hands a callee Guid to
 * CoreInfoRequest.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetElevationInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Leaves the base state as the CoreInfoRequest default constructor sets it.
        /// </summary>
        public GetElevationInfosRequest()
        {
        }

        /// <summary>
        /// Passes callee straight to the base constructor, with no extra logic here.
        /// </summary>
        public GetElevationInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
