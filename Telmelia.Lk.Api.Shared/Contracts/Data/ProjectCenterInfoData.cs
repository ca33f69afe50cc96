/*
 * Project center entry: its project type, directory name and whether it is the recycle bin. The
 * KnownType entry resolves IProjectType as ProjectType.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(ProjectType))]
    internal class ProjectCenterInfoData : ICoreInfoData
    {
        [DataMember]
        public IProjectType Type { get; set; }

        [DataMember]
        public string DirectoryName { get; set; }

        [DataMember]
        public bool IsRecycleBin { get; set; }
    }
}
