/*
 * Adapts the core project-center container to the UI layer. New children are built as
 * ProjectCenterUi objects that share the parent's login scope. The explicit UI interface methods
 * call the base GetChild and GetChildren, then re-wrap the results with casts to IProjectCenterUi.
 */
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    internal class ProjectCenterContainerUi : ProjectCenterContainer, IProjectCenterContainerUi
    {
        internal ProjectCenterContainerUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IProjectCenterUi parent)
            : base(serviceFactory, coreObjectId, parent)
        {
        }
        IProjectCenterUi IProjectCenterContainerUi.Parent
            => (IProjectCenterUi)base.Parent;

        protected override IProjectCenter CreateNewInstance(Guid coreObjectId, IProjectCenterInfo childInfo)
        {
            // The parent cast holds because the constructor only accepts an IProjectCenterUi
            // parent.
            ProjectCenterUi projectCenter =
                new ProjectCenterUi(this.ServiceFactory, coreObjectId, ((IProjectCenterUi)(this.Parent)).LoginScope, (IProjectCenterUi)(this.Parent), childInfo, true);
            this.AddCoreObjectChild(projectCenter);
            return projectCenter;
        }

        ICoreObjectResult<IProjectCenterUi> IProjectCenterContainerUi.GetChild(IProjectCenterInfo childInfo)
        {
            ICoreObjectResult<IProjectCenter> result = this.GetChild(childInfo);
            // A null core object passes through the cast, but a non-UI object throws
            // InvalidCastException.
            return
                new CoreObjectResult<IProjectCenterUi>(result.OperationCode, (IProjectCenterUi)result.CoreObject);
        }
        ICoreObjectListResult<IProjectCenterUi> IProjectCenterContainerUi.GetChildren(IEnumerable<IProjectCenterInfo> childrenInfos)
        {
            ICoreObjectListResult<IProjectCenter> result = this.GetChildren(childrenInfos);
            // Each item gets the list-wide OperationCode rather than its own item code. Null
            // children stay null through Cast.
            List<CoreObjectResult<IProjectCenterUi>> results = result.CoreObjectResults.Select(x => x.CoreObject)
                .Cast<IProjectCenterUi>()
                .Select(x => new CoreObjectResult<IProjectCenterUi>(result.OperationCode, x))
                .ToList();
            return new CoreObjectListResult<IProjectCenterUi>(result.OperationCode, results);
        }
    }
}
