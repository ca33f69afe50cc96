/*
 * Request for project directory infos, built like GetProjectCenterInfosRequest: an empty
 * constructor and one that passes a callee Guid on to the CoreInfoRequest constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class GetProjectDirectoryInfoRequest : CoreInfoRequest
    {
        public GetProjectDirectoryInfoRequest()
        {
        }

        public GetProjectDirectoryInfoRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
