using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Repräsentiert die allgemeinen Daten einer <see cref="IElevation"/>. Hierzu gehören Informationen wie Bezeichnung, Typ, ...
    /// </summary>
    internal class ElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo)
        : CoreInfoWithParent<ElevationInfoData, IPhaseInfo>(elevationInfoData, phaseInfo), IElevationInfo
    {
        /// <summary>
        /// The identity properties (Guid, VersionGuid) and all the others read Data on every
        /// access, so after the data object is swapped they return the new values.
        /// </summary>
        public Guid Guid => Data.ElevationGuid;

        public Guid VersionGuid => Data.VersionGuid;

        /// <summary>
        /// Name is backed by Data.Number.
        /// </summary>
        public string Name => Data.Number;

        public string UserDescription => Data.UserDescription;

        public string ModelDescription => Data.ModelDescription;

        public string AutomaticDescription => Data.AutomaticDescription;

        public string TypeDescription => Data.TypeDescription;

        public string Size => Data.Size;

        public string SystemDescription => Data.SystemDescription;

        public bool IsInRecycleBin => Data.IsInRecycleBin;

        public IElevationProcessingStatus ProcessingStatus => Data.ProcessingStatus;

        public IElevationFinishedState State => Data.State;

        public IElementType ElementType => Data.ElementType;

        public bool IsAlternative => Data.IsAlternative;

        public string Comment => Data.Comment;

        public double Amount => Data.Amount;

        public IElevationType Type => Data.Type;

        public IElevationWarningLevel WarningLevel => Data.WarningLevel;

        /// <summary>
        /// Returns the list held by Data itself, so changes made through this list change the data
        /// object.
        /// </summary>
        public IList<IElevationWarning> ElevationWarnings => Data.ElevationWarnings;

        public bool IsIncludedInEPD => Data.IsIncludedInEPD;

        public string CreatedByUser => Data.CreatedByUser;

        public string ChangedByUser => Data.ChangedByUser;

        public DateTime CreatedDateTime => Data.CreatedDateTime;

        public DateTime LastChangedDateTime => Data.LastChangedDateTime;

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="IStandardElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="IStandardElevation"/> handelt.</returns>
        public bool IsStandardElevation()
        {
            // The groups overlap. BaseElement, Segment and Insertion count as both standard and
            // sub section. Layer is sub section only, ElementPricelist is standard only, and Text
            // and Material are in neither group. Data.Type must be non-null, or this throws
            // NullReferenceException.
            return (Data.Type.Id is WellKnownElevationTypes.Standard
                or WellKnownElevationTypes.BaseElement
                or WellKnownElevationTypes.Segment
                or WellKnownElevationTypes.Insertion
                or WellKnownElevationTypes.ElementPricelist);
        }

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="ISubSectionElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="ISubSectionElevation"/> handelt.</returns>
        public bool IsSubSectionElevation()
        {
            // Keep this set in line with the ISubSectionElevationInfo interface.
            // AsSubSectionElevation checks the interface, not this list.
            return (Data.Type.Id is WellKnownElevationTypes.BaseElement
                or WellKnownElevationTypes.Segment
                or WellKnownElevationTypes.Layer
                or WellKnownElevationTypes.Insertion);
        }

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="IInsertionElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="IInsertionElevation"/> handelt.</returns>
        public bool IsInsertionElevation()
        {
            return (Data.Type.Id is WellKnownElevationTypes.Insertion);
        }

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="ITextElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="ITextElevation"/> handelt.</returns>
        public bool IsTextElevation()
        {
            return (Data.Type.Id is WellKnownElevationTypes.Text);
        }

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="IMaterialElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="IMaterialElevation"/> handelt.</returns>
        public bool IsMaterialElevation()
        {
            return (Data.Type.Id is WellKnownElevationTypes.Material);
        }

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="IBaseElementElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="IBaseElementElevation"/> handelt.</returns>
        public bool IsBaseElementElevation()
        {
            return (Data.Type.Id is WellKnownElevationTypes.BaseElement);
        }

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="ISegmentElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="ISegmentElevation"/> handelt.</returns>
        public bool IsSegmentElevation()
        {
            return (Data.Type.Id is WellKnownElevationTypes.Segment);
        }

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="ILayerElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="ILayerElevation"/> handelt.</returns>
        public bool IsLayerElevation()
        {
            return (Data.Type.Id is WellKnownElevationTypes.Layer);
        }

        /// <summary>
        /// Prüft, ob es sich um ein <see cref="IElementPricelistElevation"/> handelt.
        /// </summary>
        /// <returns>True, wenn es sich um ein <see cref="IElementPricelistElevation"/> handelt.</returns>
        public bool IsElementPricelistElevation()
        {
            return (Data.Type.Id is WellKnownElevationTypes.ElementPricelist);
        }

        /// <summary>
        /// Gibt sich als <see cref="ITextElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="ITextElevationInfo"/>.</returns>
        public ITextElevationInfo AsTextElevation()
        {
            // Each As* method checks which interfaces this runtime object implements, not
            // Data.Type.Id. It throws ArgumentException when the interface is missing, whatever
            // the matching Is* method reports.
            if (!(this is ITextElevationInfo textElevationInfo)) throw new ArgumentException("This is not a text elevation.");
            return textElevationInfo;
        }

        /// <summary>
        /// Gibt sich als <see cref="IElementPricelistElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="IElementPricelistElevationInfo"/>.</returns>
        public IElementPricelistElevationInfo AsElementPricelistElevation()
        {
            if (!(this is IElementPricelistElevationInfo pricelistElevationInfo)) throw new ArgumentException("This is not an element pricelist elevation.");
            return pricelistElevationInfo;
        }

        /// <summary>
        /// Gibt sich als <see cref="IMaterialElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="IMaterialElevationInfo"/>.</returns>
        public IMaterialElevationInfo AsMaterialElevation()
        {
            if (!(this is IMaterialElevationInfo materialElevationInfo)) throw new ArgumentException("This is not a material elevation.");
            return materialElevationInfo;
        }

        /// <summary>
        /// Gibt sich als <see cref="IInsertionElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="IInsertionElevationInfo"/>.</returns>
        public IInsertionElevationInfo AsInsertionElevation()
        {
            if (!(this is IInsertionElevationInfo insertionElevationInfo)) throw new ArgumentException("This ist not an insertion elevation");
            return insertionElevationInfo;
        }

        /// <summary>
        /// Gibt sich als <see cref="IStandardElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="IStandardElevationInfo"/>.</returns>
        public IStandardElevationInfo AsStandardElevation()
        {
            // Unlike the first four casts, this group uses the 'is not' pattern. The behaviour is
            // the same: the cast on success, ArgumentException otherwise.
            if (this is not IStandardElevationInfo standardElevation) throw new ArgumentException("This is not a standard elevation info.");
            return standardElevation;
        }

        /// <summary>
        /// Gibt sich als <see cref="ISubSectionElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="ISubSectionElevationInfo"/>.</returns>
        public ISubSectionElevationInfo AsSubSectionElevation()
        {
            if (this is not ISubSectionElevationInfo subSectionElevation) throw new ArgumentException("This is not a sub section elevation info.");
            return subSectionElevation;
        }

        /// <summary>
        /// Gibt sich als <see cref="IBaseElementElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="IBaseElementElevationInfo"/>.</returns>
        public IBaseElementElevationInfo AsBaseElementElevation()
        {
            if (this is not IBaseElementElevationInfo baseElementElevation) throw new ArgumentException("This is not a base element elevation info.");
            return baseElementElevation;
        }

        /// <summary>
        /// Gibt sich als <see cref="ISegmentElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="ISegmentElevationInfo"/>.</returns>
        public ISegmentElevationInfo AsSegmentElevation()
        {
            if (this is not ISegmentElevationInfo segmentElevation) throw new ArgumentException("This is not a segment elevation info.");
            return segmentElevation;
        }

        /// <summary>
        /// Gibt sich als <see cref="ILayerElevationInfo"/> zurück.
        /// </summary>
        /// <returns>Instantz von <see cref="ILayerElevationInfo"/>.</returns>
        public ILayerElevationInfo AsLayerElevation()
        {
            if (this is not ILayerElevationInfo layerElevationInfo) throw new ArgumentException("This is not a layer elevation info.");
            return layerElevationInfo;
        }
    }
}
