/*
 * Describes one project directory by Name and Path. Its CoreObjectType is computed rather than
 * stored, always returns ProjectDirectory, and has no setter.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ProjectDirectoryInfoData : ICoreInfoData
    {
        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Path { get; set; }

        /// <summary>
        /// Not serialized to the client.
        /// </summary>
        [IgnoreDataMember]
        public CoreObjectType CoreObjectType
        {
            get { return CoreObjectType.ProjectDirectory; }
        }
    }
}
