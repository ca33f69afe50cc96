/*
 * Result of a project import, carrying the base project info along with the list of elevations
 * that were imported.
 */
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ImportProjectResult : CoreInfoResult<IBaseProjectInfo>, IImportProjectResult
    {
        public IList<IElevationInfo> ImportedElevations { get; }

        public ImportProjectResult(OperationCode operationCode, IBaseProjectInfo projectInfo, IList<IElevationInfo> importedElevations) : base(operationCode, projectInfo)
        {
            ImportedElevations = importedElevations;
        }
    }
}
