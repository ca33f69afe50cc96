using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting ProjectInformations of ProjectProgram.
    /// </summary>
    [DataContract]
    internal class GetProjectInformationInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Request for getting ProjectInformations of ProjectProgram.
        /// </summary>
        public GetProjectInformationInfosRequest()
        {
        }

        /// <summary>
        /// Constructor for getting ProjectInformations of ProjectProgram.
        /// </summary>
        /// <param name="callee">The caller.</param>
        public GetProjectInformationInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
