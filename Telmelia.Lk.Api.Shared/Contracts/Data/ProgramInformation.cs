/*
 * Describes the program's distribution, edition, product version and component versions. The
 * KnownType entry lets the IVersionData members deserialize as VersionData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(VersionData))]
    internal class ProgramInformation : IProgramInformation
    {
        [DataMember]
        public int DistributionId { get; set; }

        [DataMember]
        public string DistributionName { get; set; }

        [DataMember]
        public int EditionId { get; set; }

        [DataMember]
        public string EditionName { get; set; }

        [DataMember]
        public IVersionData ProductVersion { get; set; } // tarragon server is not intended to have knowledge about the particular product

        /// <summary>
        /// No initializer creates this list, so it stays null until it is set or deserialized.
        /// </summary>
        [DataMember]
        public IList<IVersionData> ComponentVersions { get; set; }

        [DataMember]
        public string MbioeExecutableName { get; set; }
    }
}
