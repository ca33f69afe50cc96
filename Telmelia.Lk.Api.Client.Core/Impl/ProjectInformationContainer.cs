/*
 * Holds the project-information entries of one project and runs that project's calculation calls
 * on the server. Child infos come from GetProjectInformationInfos, and CreateNewInstance turns
 * each into a ProjectInformation with this container as its parent, so a child's Refresh comes
 * back through RefreshChild here. Every service call is keyed by this container's Id. Calculate
 * runs the server calculation and then reloads the children. The Can... and GetCalculationRequired
 * methods only query the server and wrap the reply.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ProjectInformationContainer : CoreObjectWithChildren<IProjectInformation, IProjectInformationInfo>,
                                                 IProjectInformationContainer
    {
        ICoreObject ICoreObjectWithParent.Parent
        {
            get { return Parent; }
        }

        /// <summary>
        /// This is the owning project; it is non-null once construction succeeds.
        /// </summary>
        public IProject Parent { get; }

        internal ProjectInformationContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId,
                                             IProject parent)
            : base(
                serviceFactory, coreObjectId)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            Parent = parent;
        }

        /// <summary>
        /// Infos are wrapped one by one in response order, each as a new ProjectInformationInfo
        /// over its data record. An empty Infos collection yields an empty list.
        /// </summary>
        protected override IList<IProjectInformationInfo> GetChildrenInfos()
        {
            GetProjectInformationInfosResponse getProjectInformationInfosResponse = CallService(
                x => x.GetProjectInformationInfos(new GetProjectInformationInfosRequest()
                {
                    CoreObjectId = Id
                }));
            List<IProjectInformationInfo> projectInformationInfos = new List<IProjectInformationInfo>();
            foreach (ProjectInformationInfoData projectInformationInfoData in getProjectInformationInfosResponse
                         .Infos)
            {
                projectInformationInfos.Add(new ProjectInformationInfo(projectInformationInfoData));
            }

            return projectInformationInfos;
        }

        /// <summary>
        /// The child to reload is found by matching its Id against childInfo.Id, so childInfo must
        /// not be null. The result always carries Ok and the refreshed info.
        /// </summary>
        public override ICoreInfoResult<IProjectInformationInfo> RefreshChild(IProjectInformationInfo childInfo)
        {
            IProjectInformationInfo refreshedInfo =
                RefreshChild(x => x.Id == childInfo.Id, childInfo.Id);

            return new CoreInfoResult<IProjectInformationInfo>(OperationCode.Ok, refreshedInfo);
        }

        /// <summary>
        /// This passes this container as the parent, which is what lets ProjectInformation.Refresh
        /// route back through RefreshChild.
        /// </summary>
        protected virtual IProjectInformation CreateNewInstance(Guid coreObjectId,
                                                                IProjectInformationInfo projectInformationInfo)
        {
            return new ProjectInformation(ServiceFactory, coreObjectId, this, projectInformationInfo);
        }

        /// <summary>
        /// The calculate response is discarded; the caller receives whatever RefreshChildren
        /// returns, so cached child infos are reloaded after the server has recalculated.
        /// </summary>
        public IResult Calculate()
        {
            CallService(x => x.ProjectInformationContainerCalculate(new ProjectInformationContainerCalculateRequest()
            {
                CoreObjectId = Id
            }));

            return RefreshChildren();
        }

        /// <summary>
        /// This is a check only: it returns the server's code and restrictions for calculating and
        /// changes no state.
        /// </summary>
        public IOperationInfo CanCalculate()
        {
            var projectInformationContainerCanCalculateResponse =
                CallService(x => x.ProjectInformationContainerCanCalculate(
                                 new ProjectInformationContainerCanCalculateRequest()
                                 {
                                     CoreObjectId = Id
                                 }));

            return new OperationInfo(projectInformationContainerCanCalculateResponse.OperationCode,
                                     projectInformationContainerCanCalculateResponse.Restrictions);
        }

        /// <summary>
        /// The server's CalculationRequired flag is passed through together with its operation
        /// code, with no local caching.
        /// </summary>
        public IBoolResult GetCalculationRequired()
        {
            var projectInformationContainerGetCalculationRequiredResponse = CallService(x =>
                                                                                            x.ProjectInformationContainerGetCalculationRequired(
                                                                                                new
                                                                                                    ProjectInformationContainerGetCalculationRequiredRequest()
                                                                                                    {
                                                                                                        CoreObjectId = Id
                                                                                                    }));

            return new BoolResult(projectInformationContainerGetCalculationRequiredResponse.OperationCode,
                                  projectInformationContainerGetCalculationRequiredResponse.CalculationRequired);
        }

        /// <summary>
        /// This returns the server's code and restrictions for asking whether a calculation is
        /// required.
        /// </summary>
        public IOperationInfo CanGetCalculationRequired()
        {
            var projectInformationContainerCanGetCalculationRequiredResponse = CallService(x =>
                x.ProjectInformationContainerCanGetCalculationRequired(
                    new ProjectInformationContainerCanGetCalculationRequiredRequest()
                    {
                        CoreObjectId = Id
                    }));

            return new OperationInfo(projectInformationContainerCanGetCalculationRequiredResponse.OperationCode,
                                     projectInformationContainerCanGetCalculationRequiredResponse
                                         .Restrictions);
        }
    }
}
