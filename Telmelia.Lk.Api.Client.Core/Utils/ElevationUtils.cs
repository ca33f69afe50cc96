/*
 * Builds the typed elevation info class that matches an elevation's type id and uses the phase's
 * info as its parent. Each well-known type maps to its own class. Any other id falls back to the
 * generic ElevationInfo, so an unknown type still converts without error.
 */
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal class ElevationUtils
    {
        public static IElevationInfo Convert(IPhase phase, ElevationInfoData elevationInfoData)
        {
            // Only the type id picks the class; the whole data object is passed to the chosen
            // constructor.
            switch (elevationInfoData.Type.Id)
            {
                case WellKnownElevationTypes.Text:
                    return new TextElevationInfo(elevationInfoData, phase.Info);

                case WellKnownElevationTypes.ElementPricelist:
                    return new ElementPricelistElevationInfo(elevationInfoData, phase.Info);

                case WellKnownElevationTypes.Material:
                    return new MaterialElevationInfo(elevationInfoData, phase.Info);

                case WellKnownElevationTypes.Insertion:
                    return new InsertionElevationInfo(elevationInfoData, phase.Info);

                case WellKnownElevationTypes.Standard:
                    return new StandardElevationInfo(elevationInfoData, phase.Info);

                case WellKnownElevationTypes.BaseElement:
                    return new BaseElementElevationInfo(elevationInfoData, phase.Info);

                case WellKnownElevationTypes.Segment:
                    return new SegmentElevationInfo(elevationInfoData, phase.Info);

                case WellKnownElevationTypes.Layer:
                    return new LayerElevationInfo(elevationInfoData, phase.Info);

                default:
                    return new ElevationInfo(elevationInfoData, phase.Info);
            }
        }
    }
}
