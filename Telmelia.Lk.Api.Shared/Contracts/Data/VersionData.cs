/*
 * Name, version string, description and int type of one version entry, the type used by
 * ProgramInformation.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class VersionData : IVersionData
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int Type { get; set; }
    }
}
