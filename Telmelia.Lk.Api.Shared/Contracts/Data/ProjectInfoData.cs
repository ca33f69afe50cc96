using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(ProjectType))]
    [KnownType(typeof(ProjectStatus))]
    internal class ProjectInfoData : ICoreInfoData
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public Guid ProjectGuid { get; set; }
        
        /// <summary>
        /// IsInRecycleBin and IsArchived default to false when omitted.
        /// </summary>
        [DataMember]
        public bool IsInRecycleBin { get; set; }
        
        [DataMember]
        public bool IsArchived { get; set; }

        [DataMember]
        public IProjectType ProjectType { get; set; }

        [DataMember]
        public string PersonInCharge { get; set; }

        [DataMember]
        public string JobNumber { get; set; }

        [DataMember]
        public string OfferNumber { get; set; }

        [DataMember]
        public bool IsCalculated { get; set; }

        /// <summary>
        /// Both dates default to DateTime.MinValue when not set.
        /// </summary>
        [DataMember]
        public DateTime CreatedDateTime { get; set; }
        
        [DataMember]
        public DateTime LastChangedDateTime { get; set; }

        /// <summary>
        /// k.A., not set yet on project center info data!
        /// </summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>
        /// k.A., not set yet on project center info data!
        /// </summary>
        [DataMember]
        public DateTime ProvisionDate { get; set; }

        /// <summary>
        /// k.A., not set yet on project center info data!
        /// </summary>
        [DataMember]
        public string FabricationLotNo { get; set; }

        [DataMember]
        public IProjectStatus Status { get; set; }
    }
}
