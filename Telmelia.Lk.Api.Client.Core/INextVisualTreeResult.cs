/*
 * Outcome of stepping forward: an integer status plus the message lists.
 */
namespace Telmelia.Lk.Api.Client.Core {
	public interface INextVisualTreeResult : IMessagesResult {
		int Status { get; }
	}
}
