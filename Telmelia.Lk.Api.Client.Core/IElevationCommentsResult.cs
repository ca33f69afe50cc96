/*
 * A result carrying the list of comments attached to an elevation.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IElevationCommentsResult : IResult {
		IList<IElevationComment> ElevationComments { get; }
	}
}
