/*
 * Reads and writes files through the login scope. A file is located by directory and name and
 * returned as IFileData, which then addresses its content stream for reading or for replacement.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.IO;

	using Telmelia.Lk.Api.Shared;

	public interface IFileHandler : ICoreObjectWithParent<ILoginScope> {
		IOperationInfo CanGetFile(IDirectoryData directoryData, string name);
		IFileDataResult GetFile(IDirectoryData directoryData, string name);
		IOperationInfo CanGetContent(IFileData fileData);
		IStreamResult GetContent(IFileData fileData);
		IOperationInfo CanSetContent(IFileData fileData, Stream content);
		IFileDataResult SetContent(IFileData fileData, Stream content);
	}
}
