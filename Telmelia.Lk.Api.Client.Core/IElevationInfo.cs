/*
 * Read-only view of an elevation: names and descriptions, users and timestamps, processing and
 * finished state, element type, amount, warnings, EPD inclusion, and helpers for its kind.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IElevationInfo : ICoreInfoWithParent<IPhaseInfo>, ICoreInfoRecyclable, ICoreInfoReportable, ICoreInfoWithGuid, ICoreInfoCollapsable, ICoreInfoLinkable {
		Guid VersionGuid { get; }

		string Name { get; }
		string UserDescription { get; }
		string ModelDescription { get; }
		string AutomaticDescription { get; }
		string TypeDescription { get; }
		string Size { get; }
		string SystemDescription { get; }
		string CreatedByUser { get; }
		string ChangedByUser { get; }
		DateTime CreatedDateTime { get; }
		DateTime LastChangedDateTime { get; }
		IElevationProcessingStatus ProcessingStatus { get; }
		IElevationFinishedState State { get; }

		IElementType ElementType { get; }

		bool IsAlternative { get; }
		string Comment { get; }
		double Amount { get; }

		IElevationType Type { get; }

		IElevationWarningLevel WarningLevel { get; }
		IList<IElevationWarning> ElevationWarnings { get; }

		bool IsIncludedInEPD { get; }

		/// <summary>
		/// The nine Is methods test which kind of elevation this is, and each one pairs with an As
		/// method of the same kind that returns the typed info for that kind.
		/// </summary>
		bool IsTextElevation();
		bool IsMaterialElevation();
		bool IsElementPricelistElevation();
		bool IsStandardElevation();
		bool IsBaseElementElevation();
		bool IsSegmentElevation();
		bool IsInsertionElevation();
		bool IsLayerElevation();
		bool IsSubSectionElevation();

		ITextElevationInfo AsTextElevation();
		IMaterialElevationInfo AsMaterialElevation();
		/// <summary>
		/// The element pricelist view extends IStandardElevationInfo, so it can also be used
		/// wherever a standard elevation info is expected.
		/// </summary>
		IElementPricelistElevationInfo AsElementPricelistElevation();
		IStandardElevationInfo AsStandardElevation();
		IBaseElementElevationInfo AsBaseElementElevation();
		ISegmentElevationInfo AsSegmentElevation();
		IInsertionElevationInfo AsInsertionElevation();
		ILayerElevationInfo AsLayerElevation();
		ISubSectionElevationInfo AsSubSectionElevation();
	}
}
