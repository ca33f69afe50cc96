using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Stellt das Ergebnis einer FileData-Aktion dar.
    /// </summary>
    class FileDataResult : Result, IFileDataResult
    {
        public IFileData FileData { get; }

        public FileDataResult(OperationCode operationCode, IFileData fileData) : base(operationCode)
        {
            // The file data is kept as given, including null.
            FileData = fileData;
        }
    }
}
