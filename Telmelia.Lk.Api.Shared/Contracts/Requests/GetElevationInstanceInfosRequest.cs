using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting current project's editable elevation infos..
    /// </summary>
    [DataContract]
    internal class GetElevationInstanceInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Request for getting current project's editable elevation infos..
        /// </summary>
        public GetElevationInstanceInfosRequest()
        {
        }

        /// <summary>
        /// Constructor for getting current project's editable elevation infos..
        /// </summary>
        /// <param name="callee">The caller.</param>
        public GetElevationInstanceInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
