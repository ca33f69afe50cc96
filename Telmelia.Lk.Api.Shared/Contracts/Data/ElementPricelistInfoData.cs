/*
 * Identifies an element price list by Guid and VersionGuid, and adds its publish flag, name, path
 * and system text for core-info transfer.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ElementPricelistInfoData : ICoreInfoData
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public Guid VersionGuid { get; set; }

        [DataMember]
        public bool IsPublished { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string System { get; set; }
    }
}
