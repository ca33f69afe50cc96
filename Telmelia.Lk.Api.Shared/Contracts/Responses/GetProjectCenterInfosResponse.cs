/*
 * Response for the project center infos request; its Infos list comes unchanged from
 * ProjectCenterInfoResponse.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class GetProjectCenterInfosResponse : ProjectCenterInfoResponse
    {
    }
}
