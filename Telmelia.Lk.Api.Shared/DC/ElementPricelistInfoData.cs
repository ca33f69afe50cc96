/*
 * Carries an element pricelist's id and version id, publication flag, name, path and system text
 * as an ICoreInfoData record.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ElementPricelistInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public Guid Guid { get; set; }

        /// <summary>
        /// Travels alongside Guid, and nothing in this class ties the two ids together.
        /// </summary>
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

        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.Elevation;
    }
}
