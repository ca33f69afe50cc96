/*
 * Pairs one phase info with a list of elevation infos.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Client.Core.Utils;

namespace Telmelia.Lk.Api.Client.Core
{
	public interface IPhaseAndElevationResult
	{
		IPhaseInfo PhaseInfo { get; }

		IList<IElevationInfo> ElevationInfos { get; }
	}
}
