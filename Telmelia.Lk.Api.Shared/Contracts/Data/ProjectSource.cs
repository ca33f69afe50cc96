/*
 * Identifies a project by Guid, directory and int type. IsRequired makes deserialization fail when
 * any of these three members is missing.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ProjectSource
    {
        [DataMember(IsRequired = true)]
        public Guid ProjectGuid { get; set; }

        [DataMember(IsRequired = true)]
        public string ProjectDirectory { get; set; }

        [DataMember(IsRequired = true)]
        public int ProjectType { get; set; }
    }
}
