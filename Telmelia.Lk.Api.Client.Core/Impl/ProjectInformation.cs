/*
 * Stands for one project-information entry inside a container. It keeps its owning container as
 * Parent. Refresh asks CoreObjectHandler.RefreshChild, with that container, for this entry's
 * current info, stores the answer in Info and reports Ok.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
    internal class ProjectInformation : CoreObjectWithInfo<IProjectInformationInfo>, IProjectInformation
    {
        public IProjectInformationContainer Parent { get; }
        ICoreObject ICoreObjectWithParent.Parent
        {
            get { return Parent; }
        }

        internal ProjectInformation(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId,
                                    IProjectInformationContainer projectInformationContainer,
                                    IProjectInformationInfo projectInformationInfo)
            : base(serviceFactory, coreObjectId, projectInformationInfo)
        {
            // Refresh depends on Parent to reload the info, so a missing container is rejected
            // here rather than failing later on.
            if (projectInformationContainer == null)
            {
                throw new ArgumentNullException("projectInformationContainer");
            }

            Parent = projectInformationContainer;
        }

        public override ICoreInfoResult<IProjectInformationInfo> Refresh()
        {
            // Info is replaced before the result is built, so the returned result and this object
            // hold the same info; this path always reports Ok.
            Info = CoreObjectHandler.RefreshChild<ProjectInformationInfo>(Parent, Info);

            return new CoreInfoResult<IProjectInformationInfo>(OperationCode.Ok, Info);
        }
    }
}
