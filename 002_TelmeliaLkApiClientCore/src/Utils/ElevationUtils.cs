using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Types;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal class ElevationUtils
    {
        public static IElevationInfo Convert(IPhase phase, ElevationInfoData elevationInfoData)
        {
            switch (elevationInfoData.Type.Id)
            {
                case (int) ElevationElementType.TextElevation:
                    return new TextElevationInfo(elevationInfoData, phase.Info);

                case (int) ElevationElementType.ElementPricelistElevation:
                    return new ElementPricelistElevationInfo(elevationInfoData, phase.Info);

                case (int) ElevationElementType.MaterialElevation:
                    return new MaterialElevationInfo(elevationInfoData, phase.Info);

                case (int) ElevationElementType.InsertionElevation:
                    return new InsertionElevationInfo(elevationInfoData, phase.Info);

                case (int) ElevationElementType.StandardElevation:
                    return new StandardElevationInfo(elevationInfoData, phase.Info);

                case (int) ElevationElementType.BaseElementElevation:
                    return new BaseElementElevationInfo(elevationInfoData, phase.Info);

                case (int) ElevationElementType.SegmentElevation:
                    return new SegmentElevationInfo(elevationInfoData, phase.Info);

                default:
                    return new ElevationInfo(elevationInfoData, phase.Info);
            }
        }
    }
}
