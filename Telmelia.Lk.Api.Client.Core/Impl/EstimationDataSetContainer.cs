using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    /// <summary>
    /// Kapselt eine Liste von <see cref="EstimationDataSet"/> die für die Rohkonstruktion erstellt wurden.
    /// </summary>
    internal class EstimationDataSetContainer : CoreObjectWithChildren<IEstimationDataSet, IEstimationDataSetInfo>, IEstimationDataSetContainer
    {
        /// <summary>
        /// The login scope this container belongs to. It is also exposed as the untyped
        /// ICoreObjectWithParent.Parent.
        /// </summary>
        public ILoginScope Parent { get; }

        public EstimationDataSetContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent) : base(serviceFactory, coreObjectId)
        {
            Parent = parent;
        }

        ICoreObject ICoreObjectWithParent.Parent => Parent;

        /// <summary>
        /// Aktualisierung der Loseverzeichnisdaten, die zurück geliefert wird.
        /// </summary>
        /// <param name="childInfo">Die Info des Estimation Data Set.</param>
        /// <returns>Ein <see cref="ICoreInfoResult{IEstimationDataSetInfo}"/>.</returns>
        public override ICoreInfoResult<IEstimationDataSetInfo> RefreshChild(IEstimationDataSetInfo childInfo)
        {
            // Children are matched by Id. Success is reported whatever the lookup returns, so
            // callers must check the info itself.
            IEstimationDataSetInfo info = RefreshChild(x => x.Id == childInfo.Id, childInfo.Id);
            return new CoreInfoResult<IEstimationDataSetInfo>(OperationCode.Success, info);
        }

        /// <summary>
        /// Loads child infos from the service. There is one info per returned data entry, in the
        /// same order, and an empty response gives an empty list.
        /// </summary>
        protected override IList<IEstimationDataSetInfo> GetChildrenInfos()
        {
            EstimationDataSetContainerGetChildrenDataResponse response = CallService(x => x.EstimationDataSetContainerGetChildrenData(new EstimationDataSetContainerGetChildrenDataRequest
            {
                CoreObjectId = Id,
                UseUi = false
            }));

            List<IEstimationDataSetInfo> childrenInfos = new();
            foreach (EstimationDataSetData estimationDataSetData in response.ChildrenData)
            {
                childrenInfos.Add(new EstimationDataSetInfo(estimationDataSetData));
            }

            return childrenInfos;
        }

        /// <summary>
        /// Gibt an, ob das Estimation Data Set abgerufen werden kann.
        /// </summary>
        /// <param name="childInfo">Die Info des Estimation Data Set.</param>
        /// <returns><see cref="IOperationInfo"/></returns>
        public override IOperationInfo CanGetChild(IEstimationDataSetInfo childInfo)
        {
            // No service call is made. Getting a child is always reported as possible, with no
            // restrictions.
            return new OperationInfo(OperationCode.Success, new List<IRestriction>());
        }
    }
}
