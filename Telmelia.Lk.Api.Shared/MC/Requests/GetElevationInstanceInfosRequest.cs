/*
 * Mirrors the other CoreInfoRequest subclasses: an empty constructor plus one that forwards a
 * callee Guid to the base.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetElevationInstanceInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Default constructor, keeping whatever CoreInfoRequest sets up.
        /// </summary>
        public GetElevationInstanceInfosRequest()
        {
        }

        /// <summary>
        /// Hands callee unchanged to the CoreInfoRequest constructor.
        /// </summary>
        public GetElevationInstanceInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
