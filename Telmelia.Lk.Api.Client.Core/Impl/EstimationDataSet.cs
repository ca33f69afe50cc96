using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Ein Loseverzeichnis beinhaltet vorgefertigte Lose mit einer Zusammenstellung von LV-Elementen.
    /// </summary>
    internal class EstimationDataSet : CoreObjectWithInfo<IEstimationDataSetInfo>, IEstimationDataSet
    {
        public IEstimationDataSetContainer Parent { get; }

        public EstimationDataSet(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IEstimationDataSetContainer parent, IEstimationDataSetInfo info)
            : base(serviceFactory, coreObjectId, info)
        {
            Parent = parent;
        }

        /// <summary>
        /// Explicit implementation that returns the typed container as the plain ICoreObject parent
        /// required by ICoreObjectWithParent.
        /// </summary>
        ICoreObject ICoreObjectWithParent.Parent => Parent;

        /// <summary>
        /// Updatet das InfoObjekt der Estimation Data Set.
        /// </summary>
        /// <returns>Ein <see cref="ICoreInfoResult{IEstimationDataSetInfo}"/>.</returns>
        public override ICoreInfoResult<IEstimationDataSetInfo> Refresh()
        {
            // The parent container performs the refresh for this child, identified by its current
            // Info.
            return Parent.RefreshChild(Info);
        }
    }
}
