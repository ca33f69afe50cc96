namespace Telmelia.Lk.Api.Client.Core
{
    using System.Collections.Generic;

    public interface IImportBimProjectResult : ICoreInfoResult<IProjectInfo>
    {
        IList<IElevationInfo> ImportedElevations { get; }
    }
}

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    using System.Collections.Generic;
    using Shared;

    /// <summary>
    /// Import result that carries the project info plus the elevations the import created.
    /// </summary>
    internal class ImportBimProjectResult : CoreInfoResult<IProjectInfo>, IImportBimProjectResult
    {
        /// <summary>
        /// Returns all created elevations as a result of importing a BIM project.
        /// </summary>
        public IList<IElevationInfo> ImportedElevations { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportBimProjectResult"/> class.
        /// </summary>
        public ImportBimProjectResult(OperationCode operationCode, IProjectInfo projectInfo, IList<IElevationInfo> importedElevations)
            : base(operationCode, projectInfo)
        {
            // Keeps the caller's list reference, so later changes to that list show through this
            // property.
            this.ImportedElevations = importedElevations;
        }
    }
}
