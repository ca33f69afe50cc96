/*
 * Outcome of stepping back: only an integer status, with no message lists.
 */
namespace Telmelia.Lk.Api.Client.Core {

	public interface IPreviousVisualTreeResult : IResult {
		int Status { get; }
	}
}
