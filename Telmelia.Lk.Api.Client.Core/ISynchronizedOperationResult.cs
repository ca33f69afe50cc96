/*
 * Result carrying one synchronized operation, as returned by ISearchAgent.BeginFind.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using Telmelia.Lk.Api.Shared;

	public interface ISynchronizedOperationResult : IResult {
		ISynchronizedOperation SynchronizedOperation { get; }
	}
}
