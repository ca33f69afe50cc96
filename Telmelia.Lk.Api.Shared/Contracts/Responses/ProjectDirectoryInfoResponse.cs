/*
 * Base response holding a list of ProjectDirectoryInfoData entries.
 * GetProjectDirectoryInfoResponse reuses it without adding members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ProjectDirectoryInfoResponse : BaseResponse
    {
        [DataMember]
        public IList<ProjectDirectoryInfoData> Infos { get; set; }
    }
}
