/*
 * Request for project center infos; one constructor takes nothing, the other passes a callee Guid
 * on to the CoreInfoRequest constructor.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class GetProjectCenterInfosRequest : CoreInfoRequest
    {
        public GetProjectCenterInfosRequest()
        {
        }

        public GetProjectCenterInfosRequest(Guid callee)
            : base(callee)
        {
        }
    }
}
