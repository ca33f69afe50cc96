using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting current project elevation infos.
    /// </summary>
    [DataContract]
    internal class GetElevationInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Request for getting current project elevation infos.
        /// </summary>
        public GetElevationInfosRequest()
        {
        }

        /// <summary>
        /// Constructor for getting current project elevation infos.
        /// </summary>
        /// <param name="callee">The caller.</param>
        public GetElevationInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
