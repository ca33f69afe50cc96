/*
 * Describes a project center by name and type and nests a directory record. Both classes are
 * ICoreInfoData records whose kind, ProjectCenter or ProjectDirectory, is computed and not
 * serialized.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ProjectCenterInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ProjectType Type { get; set; }

        /// <summary>
        /// Null unless set; the nested directory serializes as its own contract inside the center.
        /// </summary>
        [DataMember]
        public ProjectDirectoryInfoData ProjectDirectoryInfoData { get; set; }

        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.ProjectCenter;
    }

    [DataContract]
    public class ProjectDirectoryInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Path { get; set; }

        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.ProjectDirectory;
    }
}
