/*
 * Program edition and distribution ids and names, with the product version and the versions of its
 * components.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Shared;

	public interface IProgramInformationResult : IResult {
		int DistributionId { get; }
		string DistributionName { get; }
		int EditionId { get; }
		string EditionName { get; }
		IVersionData ProductVersion { get; }
		IList<IVersionData> ComponentVersions { get; }
	}
}
