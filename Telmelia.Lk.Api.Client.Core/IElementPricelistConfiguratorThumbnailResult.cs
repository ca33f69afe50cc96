/*
 * Result combining a stream with messages; declares nothing of its own.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface IElementPricelistConfiguratorThumbnailResult : IStreamResult, IMessagesResult {
	}
}
