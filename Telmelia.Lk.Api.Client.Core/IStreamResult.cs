/*
 * Result carrying a stream of data.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.IO;

	public interface IStreamResult : IResult {
		Stream Stream { get; }
	}
}
