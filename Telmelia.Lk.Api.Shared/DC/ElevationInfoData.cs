/*
 * Carries the full description of one elevation as an ICoreInfoData record: ids, descriptive
 * texts, size, surfaces, status, pricing link, timestamps and an optional RTF stream. Several
 * members are declared as interfaces or as Stream, so the KnownType list names the concrete
 * classes the serializer may meet in them. These are MemoryStream for RtfContent and the
 * translated-enum classes for Type, ProcessingStatus and WarningLevel.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    [KnownType(typeof(ElevationProcessingStatus))]
    [KnownType(typeof(ElevationTypeInfoData))]
    [KnownType(typeof(ElevationWarningLevelData))]
    public class ElevationInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public Guid ElevationGuid { get; set; }

        [DataMember]
        public Guid VersionGuid { get; set; }

        [DataMember]
        public Guid MainGuid { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string UserDescription { get; set; }

        [DataMember]
        public string ModelDescription { get; set; }

        [DataMember]
        public string AutomaticDescription { get; set; }

        [DataMember]
        public string SystemDescription { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [DataMember]
        public string CreatedByUser { get; set; }

        [DataMember]
        public string ChangedByUser { get; set; }

        /// <summary>
        /// The plain enum ElevationType and the interface-typed Type below are separate members and
        /// serialize independently.
        /// </summary>
        [DataMember]
        public ElevationType ElevationType { get; set; }

        [DataMember]
        public IElevationType Type { get; set; }

        [DataMember]
        public double Height { get; set; }

        [DataMember]
        public double Width { get; set; }

        [DataMember]
        public string UValue { get; set; }

        [DataMember]
        public SurfaceData SurfaceBaseElement { get; set; }

        [DataMember]
        public SurfaceData SurfaceFrameElement { get; set; }

        [DataMember]
        public string Phase { get; set; }

        [DataMember]
        public IElevationProcessingStatus ProcessingStatus { get; set; }

        [DataMember]
        public string CloudUrn { get; set; }

        [DataMember]
        public ElevationFinishedState State { get; set; }

        [DataMember]
        public ElementTypeInternal ElementType { get; set; }

        [DataMember]
        public bool IsAlternative { get; set; }

        /// <summary>
        /// Not serialized; the receiver derives Elevation from the concrete type.
        /// </summary>
        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.Elevation;

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public string Unit { get; set; }

        /// <summary>
        /// The class does not implement IDisposable, so disposing this stream falls to whoever
        /// holds the record.
        /// </summary>
        [DataMember]
        public Stream RtfContent { get; set; }

        /// <summary>
        /// Refers to an element pricelist by id and stays Guid.Empty when none is set.
        /// </summary>
        [DataMember]
        public Guid ElementPricelistGuid { get; set; }

        [DataMember]
        public bool HasBackup { get; set; }

        [DataMember]
        public DateTime CreatedDateTime { get; set; }

        [DataMember]
        public DateTime LastChangedDateTime { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public IElevationWarningLevel WarningLevel { get; set; }
    }
}
