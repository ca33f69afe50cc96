/*
 * Synchronized message that IsProjectInfo tests and AsProjectInfo converts.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using Telmelia.Lk.Api.Shared;

	public interface ISearchResult : ISynchronizedMessage {
		bool IsProjectInfo();
		IBaseProjectInfo AsProjectInfo();
	}
}
