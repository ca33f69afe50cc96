/*
 * Result pairing an operation code with a list of directory data, kept as the same list instance
 * it was given, null included.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    internal class DirectoryDataListResult : Result, IDirectoryDataListResult
    {
        public IList<IDirectoryData> DirectoryDataList { get; }

        public DirectoryDataListResult(OperationCode operationCode, IList<IDirectoryData> directoryDataList) : base(operationCode)
        {
            DirectoryDataList = directoryDataList;
        }
    }
}
