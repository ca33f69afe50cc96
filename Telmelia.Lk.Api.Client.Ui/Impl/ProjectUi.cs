/*
 * Project for the UI layer: it sits under a UI project center and builds UI versions of its
 * children. One creation override makes a PhaseUi and registers it as a child of this project. The
 * other makes a ProjectInformationContainerUi. The explicit IProjectUi.GetChild relies on the
 * phases being PhaseUi.
 */
using System;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared.Contracts;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    internal class ProjectUi : Project, IProjectUi
    {
        internal ProjectUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IProjectCenterUi projectCenter, IBaseProjectInfo projectInfo)
            : base(serviceFactory, coreObjectId, projectCenter, projectInfo)
        {
        }

        ICoreObjectResult<IPhaseUi> IProjectUi.GetChild(IPhaseInfo phaseInfo)
        {
            var result = base.GetChild(phaseInfo);
            // Rewraps the base result under the same operation code; a null CoreObject passes
            // through as null, while a phase that is not a PhaseUi makes the cast throw.
            return new CoreObjectResult<IPhaseUi>(result.OperationCode, (IPhaseUi)result.CoreObject);
        }

        protected override IPhase CreateNewInstance(Guid coreObjectId, IPhaseInfo phaseInfo)
        {
            var phase = new PhaseUi(ServiceFactory, coreObjectId, this, phaseInfo);
            // Registered as a child of this project before being returned.
            AddCoreObjectChild(phase);
            return phase;
        }

        protected override IProjectInformationContainer CreateNewInstance(Guid coreObjectId)
        {
            return new ProjectInformationContainerUi(ServiceFactory, coreObjectId, this);
        }
    }
}
