/*
 * Wraps an elevation's data record as a read-only view whose properties read straight from Data,
 * tied to the PhaseInfo it belongs to. AsCoreObjectPath extends the phase's path with the
 * elevation's identity and type. Two families of helpers classify the elevation. The Is* methods
 * compare the numeric Type.Id against ElevationTypeEnum. The As* methods test the runtime class of
 * this object and throw ArgumentException on a mismatch. Explicit interface members forward to the
 * public ones, so callers typed against IElevationInfo get the same results and exceptions.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core
{
    public class ElevationInfo : CoreInfo<ElevationInfoData, Phase, PhaseInfo>, IElevationInfo
    {
        public Guid Guid => Data.ElevationGuid;
        public Guid VersionGuid => Data.VersionGuid;
        /// <summary>
        /// Name comes from the record's Number field, not from a separate name value.
        /// </summary>
        public string Name => Data.Number;
        public string UserDescription => Data.UserDescription;
        public string ModelDescription => Data.ModelDescription;
        public string AutomaticDescription => Data.AutomaticDescription;
        public string SystemDescription => Data.SystemDescription;
        public bool IsDeleted => Data.IsDeleted;
        public string CreatedByUser => Data.CreatedByUser;
        public string ChangedByUser => Data.ChangedByUser;
        public DateTime CreatedDateTime => Data.CreatedDateTime;
        public DateTime LastChangedDateTime => Data.LastChangedDateTime;

        public IElevationProcessingStatus ProcessingStatus => Data.ProcessingStatus;

        public string CloudUrn => Data.CloudUrn;
        public ElevationFinishedState State => Data.State;

        public IElementType ElementType => Data.ElementType;
        public bool IsAlternative => Data.IsAlternative;
        public string Comment => Data.Comment;

        public double Amount => Data.Amount;
        [Obsolete("ElevationType is deprecated. Please use Type instead.")]
        public ElevationType ElevationType => Data.ElevationType;
        /// <summary>
        /// Every Is* check below and AsCoreObjectPath read Id from this value, so a null Type makes
        /// them throw NullReferenceException.
        /// </summary>
        public IElevationType Type => Data.Type;

        public IElevationWarningLevel WarningLevel => Data.WarningLevel;
        public bool HasBackup => Data.HasBackup;
        public bool IsSelectedForReports => Data.IsSelectedForReports;
        public IList<IElevationWarning> ElevationWarnings => Data.ElevationWarnings;

        public bool IsIncludedInEPD => Data.IsIncludedInEPD;
        public bool IsCollapsed => Data.IsCollapsed;

        /// <summary>
        /// Internal, so instances can only be constructed inside this assembly.
        /// </summary>
        internal ElevationInfo(ElevationInfoData elevationInfoData, PhaseInfo phaseInfo)
            : base(elevationInfoData, phaseInfo)
        {
        }

        public override ICoreObjectPath AsCoreObjectPath()
        {
            // Starts from the phase's path and fills in the elevation level on that object, so the
            // result carries both the phase and the elevation identifiers.
            var parentPath = ParentInfo.AsCoreObjectPath();
            parentPath.ElevationGuid = Guid;
            // This must run before OwnType is overwritten, because the old OwnType (the phase
            // level) becomes ParentType. Swapping the two lines would set ParentType to Elevation.
            parentPath.ParentType = parentPath.OwnType;
            parentPath.OwnType = CoreObjectType.Elevation;
            // Puts the elevation kind into the path itself. InsertionElevationInfo calls this
            // method and then replaces ElevationGuid with its main elevation's Guid.
            parentPath.ElevationTypeId = Type.Id;
            return parentPath;
        }

        public bool IsStandardElevation()
        {
            // An Id with no matching enum member still casts without error and compares unequal to
            // every member, so each Is* check returns false for it.
            var type = (ElevationTypeEnum)Data.Type.Id;
            // The standard family has five kinds and includes ElementPricelistBased but not
            // LayerBased. For example, an InsertionBased Id returns true both here and from
            // IsSubSectionElevation.
            return (type == ElevationTypeEnum.Standard)
                || (type == ElevationTypeEnum.BaseElementBased)
                || (type == ElevationTypeEnum.SegmentBased)
                || (type == ElevationTypeEnum.InsertionBased)
                || (type == ElevationTypeEnum.ElementPricelistBased);
        }

        public bool IsSubSectionElevation()
        {
            var type = (ElevationTypeEnum)Data.Type.Id;
            // This list shares three kinds with the standard family. LayerBased appears only here
            // and ElementPricelistBased only there.
            return (type == ElevationTypeEnum.BaseElementBased)
                || (type == ElevationTypeEnum.SegmentBased)
                || (type == ElevationTypeEnum.InsertionBased)
                || (type == ElevationTypeEnum.LayerBased);
        }

        public bool IsInsertionElevation()
        {
            var type = (ElevationTypeEnum)Data.Type.Id;
            return type == ElevationTypeEnum.InsertionBased;
        }

        public bool IsTextElevation()
        {
            var type = (ElevationTypeEnum)Data.Type.Id;
            return type == ElevationTypeEnum.TextBased;
        }

        public bool IsMaterialElevation()
        {
            var type = (ElevationTypeEnum)Data.Type.Id;
            return type == ElevationTypeEnum.MaterialBased;
        }

        public bool IsBaseElementElevation()
        {
            var type = (ElevationTypeEnum)Data.Type.Id;
            return type == ElevationTypeEnum.BaseElementBased;
        }

        public bool IsSegmentElevation()
        {
            var type = (ElevationTypeEnum)Data.Type.Id;
            return type == ElevationTypeEnum.SegmentBased;
        }

        public bool IsLayerElevation()
        {
            var type = (ElevationTypeEnum)Data.Type.Id;
            return type == ElevationTypeEnum.LayerBased;
        }

        public TextElevationInfo AsTextElevation()
        {
            // Unlike the Is* methods, the As* methods check the object's runtime class rather than
            // Type.Id. An info whose class and Id disagree can pass one test and fail the other.
            if (!(this is TextElevationInfo textElevationInfo))
            {
                throw new ArgumentException("This is not a text elevation.");
            }

            return textElevationInfo;
        }

        public bool IsElementPricelistElevation()
        {
            var type = (ElevationTypeEnum)Data.Type.Id;
            return type == ElevationTypeEnum.ElementPricelistBased;
        }

        public ElementPricelistElevationInfo AsElementPricelistElevation()
        {
            if (!(this is ElementPricelistElevationInfo pricelistElevationInfo))
            {
                throw new ArgumentException("This is not an element pricelist elevation.");
            }

            return pricelistElevationInfo;
        }

        public MaterialElevationInfo AsMaterialElevation()
        {
            if (!(this is MaterialElevationInfo materialElevationInfo))
            {
                throw new ArgumentException("This is not a material elevation.");
            }

            return materialElevationInfo;
        }

        public InsertionElevationInfo AsInsertionElevation()
        {
            if (!(this is InsertionElevationInfo insertionElevationInfo))
            {
                throw new ArgumentException("This ist not an insertion elevation");
            }

            return insertionElevationInfo;
        }

        public StandardElevationInfo AsStandardElevation()
        {
            if (this is StandardElevationInfo standardElevationInfo)
            {
                return standardElevationInfo;
            }

            throw new ArgumentException("This is not a standard elevation info.");
        }

        /// <summary>
        /// Tests for the interface rather than a concrete class, so any subclass that implements
        /// ISubSectionElevationInfo passes.
        /// </summary>
        public ISubSectionElevationInfo AsSubSectionElevation()
        {
            if (this is ISubSectionElevationInfo subSectionElevationInfo)
            {
                return subSectionElevationInfo;
            }

            throw new ArgumentException("This is not a sub section elevation info.");
        }

        public BaseElementElevationInfo AsBaseElementElevation()
        {
            if (this is BaseElementElevationInfo baseElementElevationInfo)
            {
                return baseElementElevationInfo;
            }

            throw new ArgumentException("This is not a base element elevation info.");
        }

        public SegmentElevationInfo AsSegmentElevation()
        {
            if (this is SegmentElevationInfo segmentElevationInfo)
            {
                return segmentElevationInfo;
            }

            throw new ArgumentException("This is not a segment elevation info.");
        }

        public LayerElevationInfo AsLayerElevation()
        {
            if (this is LayerElevationInfo layerElevationInfo)
            {
                return layerElevationInfo;
            }

            throw new ArgumentException("This is not a layer elevation info.");
        }

        /// <summary>
        /// The explicit members below return the concrete As* results under interface types, so a
        /// wrong kind still surfaces as ArgumentException.
        /// </summary>
        IPhaseInfo ICoreInfo<IPhaseInfo>.ParentInfo => ParentInfo;
        ITextElevationInfo IElevationInfo.AsTextElevation() => AsTextElevation();
        IMaterialElevationInfo IElevationInfo.AsMaterialElevation() => AsMaterialElevation();
        IElementPricelistElevationInfo IElevationInfo.AsElementPricelistElevation() => AsElementPricelistElevation();
        IStandardElevationInfo IElevationInfo.AsStandardElevation() => AsStandardElevation();
        IBaseElementElevationInfo IElevationInfo.AsBaseElementElevation() => AsBaseElementElevation();
        ISegmentElevationInfo IElevationInfo.AsSegmentElevation() => AsSegmentElevation();
        IInsertionElevationInfo IElevationInfo.AsInsertionElevation() => AsInsertionElevation();
        ILayerElevationInfo IElevationInfo.AsLayerElevation() => AsLayerElevation();
        ISubSectionElevationInfo IElevationInfo.AsSubSectionElevation() => AsSubSectionElevation();
    }
}
