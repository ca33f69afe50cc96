/*
 * Result holding project statuses, returned by IProjectCenter.GetProjectStatuses.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IProjectStatusesResult : IResult {
		IList<IProjectStatus> ProjectStatuses { get; }
	}
}
