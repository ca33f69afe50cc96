/*
 * Pairs an operation code, passed to the Result base, with a list of file data exposed through a
 * get-only property and stored as given.
 */
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Stellt das Ergebnis einer FileData-Listen-Aktion dar.
    /// </summary>
    class FileDataListResult : Result, IFileDataListResult
    {
        public IList<IFileData> FileDataList { get; }

        public FileDataListResult(OperationCode operationCode, IList<IFileData> fileDataList) : base(operationCode)
        {
            FileDataList = fileDataList;
        }
    }
}
