namespace Telmelia.Lk.Api.Client.Core
{
    public interface IProjectDirectoryInfo : ICoreInfoWithParent<IProjectCenterInfo>
    {
        /// <summary>
        /// Returns name of the project directory.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Returns path in the project center corresponding to the directory.
        /// </summary>
        string Path { get; }
    }
}

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    using Shared.Contracts.Data;

    /// <summary>
    /// Read-only view over ProjectDirectoryInfoData, with the owning project center fixed at
    /// construction.
    /// </summary>
    internal class ProjectDirectoryInfo : CoreInfoWithParent<ProjectDirectoryInfoData, IProjectCenterInfo>, IProjectDirectoryInfo
    {
        /// <summary>
        /// Returns name of the project directory.
        /// </summary>
        public string Name
        {
            get
            {
                return this.Data.Name;
            }
        }

        /// <summary>
        /// Returns path in the project center corresponding to the directory.
        /// </summary>
        public string Path
        {
            // CoreObjectFactory treats this as a '/' or '\' delimited path. It drops the last
            // segment to locate the parent project center, so the separators here matter.
            get
            {
                return this.Data.Path;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectDirectoryInfo"/> class.
        /// </summary>
        internal ProjectDirectoryInfo(ProjectDirectoryInfoData projectDirectoryInfoData, IProjectCenterInfo projectCenterInfo)
            : base(projectDirectoryInfoData, projectCenterInfo)
        {
        }
    }
}
