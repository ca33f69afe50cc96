/*
 * A result carrying one file description, from a lookup or from a content write.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using Telmelia.Lk.Api.Shared;

	public interface IFileDataResult : IResult {
		IFileData FileData { get; }
	}
}
