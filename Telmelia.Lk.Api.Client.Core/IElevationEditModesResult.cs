/*
 * A result carrying the list of edit modes an elevation offers.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IElevationEditModesResult : IResult {
		IList<IElevationEditMode> ElevationEditModes { get; }
	}
}
