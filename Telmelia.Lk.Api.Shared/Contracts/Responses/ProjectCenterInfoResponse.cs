/*
 * Base response holding a list of ProjectCenterInfoData entries. GetProjectCenterInfosResponse
 * reuses it without adding members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ProjectCenterInfoResponse : BaseResponse
    {
        [DataMember]
        public IList<ProjectCenterInfoData> Infos { get; set; }
    }
}
