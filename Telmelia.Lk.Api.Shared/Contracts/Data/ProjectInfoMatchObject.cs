/*
 * Search match payload that holds one project's info data together with a list of project center
 * info entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ProjectInfoMatchObject : IMatchObject
    {
        [DataMember]
        public List<ProjectCenterInfoData> ProjectCenterInfoDataList { get; set; }

        [DataMember]
        public ProjectInfoData ProjectInfoData { get; set; }
    }
}
