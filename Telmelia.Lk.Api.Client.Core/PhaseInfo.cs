/*
 * Exposes a phase's fields by reading them from the wrapped PhaseInfoData, and builds the phase's
 * object path by extending its parent project's path.
 */
namespace Telmelia.Lk.Api.Client.Core
{
    using System;

    using Telmelia.Lk.Api.Shared;
    using Telmelia.Lk.Api.Shared.Contracts.Data;

    public class PhaseInfo :
        CoreInfo<PhaseInfoData, Project, ProjectInfo>,
        IPhaseInfo
    {
        #region Public Properties

        public Guid Guid => this.Data.Guid;

        public string Name => this.Data.Name;

        public string Description => this.Data.Description;

        public bool IsCollapsed => this.Data.IsCollapsed;

        public bool IsDeleted { get; }

        /// <summary>
        /// Explicit implementation hands out the typed ProjectInfo parent through the interface's
        /// IProjectInfo view.
        /// </summary>
        IProjectInfo ICoreInfo<IProjectInfo>.ParentInfo => this.ParentInfo;

        #endregion

        #region Constructors

        internal PhaseInfo(PhaseInfoData phaseInfoData, ProjectInfo projectInfo)
            : base(phaseInfoData, projectInfo)
        {
        }

        #endregion

        #region Methods

        public override ICoreObjectPath AsCoreObjectPath()
        {
            // The phase path starts from the parent project's path and then adds the phase guid
            // and types.
            ICoreObjectPath path = this.ParentInfo.AsCoreObjectPath();

            path.PhaseGuid = this.Guid;
            path.IsPhaseGuidSet = true;

            // Must run before OwnType is overwritten, or ParentType would receive Phase instead of
            // the parent's type.
            path.ParentType = path.OwnType;

            path.OwnType = CoreObjectType.Phase;

            return path;
        }

        #endregion
    }
}
