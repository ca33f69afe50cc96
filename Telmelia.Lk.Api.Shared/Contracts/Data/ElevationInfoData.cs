/*
 * Bundles what is reported about one elevation into a single core-info record: identities,
 * descriptions, dimensions, surfaces, status values, a price list link, timestamps, warnings and
 * an RTF comment stream. Most status-like members are declared as interfaces, and the KnownType
 * list on the class supplies the concrete types the serializer creates for them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    /// <summary>
    /// Each registration backs an abstract member below: MemoryStream for RtfContent, SurfaceData
    /// for both surface members, ElevationWarning for the list items, and the matching concrete
    /// types for Type, ElementType, ProcessingStatus, State, WarningLevel and Origin. A new
    /// interface-typed member needs its concrete type added here, or deserializing it fails.
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    [KnownType(typeof(ElevationType))]
    [KnownType(typeof(ElementType))]
    [KnownType(typeof(SurfaceData))]
    [KnownType(typeof(ElevationProcessingStatus))]
    [KnownType(typeof(ElevationWarningLevel))]
    [KnownType(typeof(ElevationWarning))]
    [KnownType(typeof(ElevationFinishedState))]
    [KnownType(typeof(TextElevationOrigin))]
    internal class ElevationInfoData : ICoreInfoData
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
        public string TypeDescription { get; set; }

        [DataMember]
        public string Size { get; set; }

        [DataMember]
        public string SystemDescription { get; set; }

        [DataMember]
        public bool IsInRecycleBin { get; set; }

        [DataMember]
        public string CreatedByUser { get; set; }

        [DataMember]
        public string ChangedByUser { get; set; }

        [DataMember]
        public IElevationType Type { get; set; }

        [DataMember]
        public double Height { get; set; }

        [DataMember]
        public double Width { get; set; }

        /// <summary>
        /// UValue travels as text, unlike the double Height and Width.
        /// </summary>
        [DataMember]
        public string UValue { get; set; }

        [DataMember]
        public ISurfaceData SurfaceBaseElement { get; set; }

        [DataMember]
        public ISurfaceData SurfaceFrameElement { get; set; }

        [DataMember]
        public string Phase { get; set; }

        [DataMember]
        public IElevationProcessingStatus ProcessingStatus { get; set; }

        [DataMember]
        public IElevationFinishedState State { get; set; }

        [DataMember]
        public IElementType ElementType { get; set; }

        [DataMember]
        public bool IsAlternative { get; set; }

        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public string Unit { get; set; }

        [DataMember]
        public Stream RtfContent { get; set; }

        [DataMember]
        public Guid ElementPricelistGuid { get; set; }

        [DataMember]
        public DateTime CreatedDateTime { get; set; }

        [DataMember]
        public DateTime LastChangedDateTime { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public IElevationWarningLevel WarningLevel { get; set; }

        /// <summary>
        /// Items deserialize as ElevationWarning; WarningLevel is sent separately and is not
        /// derived from this list.
        /// </summary>
        [DataMember]
        public IList<IElevationWarning> ElevationWarnings { get; set; }

        [DataMember]
        public bool IsIncludedInEPD { get; set; }

        [DataMember]
        public ITextElevationOrigin Origin { get; set; }
    }
}
