/*
 * Pairs one phase's info with a list of elevation infos as one settable result.
 */
namespace Telmelia.Lk.Api.Client.Core
{
    using System.Collections.Generic;

    public class PhaseAndElevationsResult : IPhaseAndElevationResult
    {
        public IPhaseInfo PhaseInfo { get; set; }

        public IList<IElevationInfo> ElevationInfos { get; set; }
    }
}
