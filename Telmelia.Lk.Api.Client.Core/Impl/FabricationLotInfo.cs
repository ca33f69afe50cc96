using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Die allgemeinen Daten des Fertigungslosess. Hierzu gehören Informationen wie Status, Lieferdatum, ...
    /// </summary>
    internal class FabricationLotInfo : BaseProjectInfo, IFabricationLotInfo
    {
        /// <summary>
        /// Der Status des Fertigungslose.
        /// </summary>
        public IProjectStatus Status => Data.Status;

        /// <summary>
        /// Das Lieferdatum.
        /// </summary>
        public DateTime ProvisionDate => Data.ProvisionDate;

        /// <summary>
        /// Die Fertigungslosnummer.
        /// </summary>
        public string FabricationLotNumber => Data.FabricationLotNo;

        /// <summary>
        /// Builds the lot info from the project data alone, without project center info.
        /// </summary>
        public FabricationLotInfo(ProjectInfoData projectInfoData)
            : base(projectInfoData)
        {
        }

        /// <summary>
        /// Same as the other constructor, but also passes the owning project center info to the
        /// base.
        /// </summary>
        public FabricationLotInfo(ProjectInfoData projectInfoData, IProjectCenterInfo projectCenterInfo)
            : base(projectInfoData, projectCenterInfo)
        {
        }
    }
}
