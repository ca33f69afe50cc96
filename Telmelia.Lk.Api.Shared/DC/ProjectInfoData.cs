/*
 * Carries a project's identity, status, responsible person, job and offer numbers, address list
 * and timestamps as an ICoreInfoData record of kind Project.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ProjectInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public Guid ProjectGuid { get; set; }

        [DataMember]
        public Guid VersionGuid { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        /// <summary>
        /// ProjectType here and Status below are enums. A member missing from the payload
        /// deserializes to the enum's zero value.
        /// </summary>
        [DataMember]
        public ProjectType ProjectType { get; set; }

        [DataMember]
        public string PersonInCharge { get; set; }

        [DataMember]
        public string JobNumber { get; set; }

        [DataMember]
        public string OfferNumber { get; set; }

        /// <summary>
        /// Typed with the obsolete ProjectAddress, so code that fills this list gets compiler
        /// warnings. AddressInfoData values must be copied field by field before they fit.
        /// </summary>
        [DataMember]
        public IList<ProjectAddress> Addresses { get; set; }

        [DataMember]
        public ProjectStatus Status { get; set; }

        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.Project;

        [DataMember]
        public bool IsCalculated { get; set; }

        [DataMember]
        public DateTime CreatedDateTime { get; set; }

        [DataMember]
        public DateTime LastChangedDateTime { get; set; }

        [DataMember]
        public string CustomerName { get; set; }
    }
}
