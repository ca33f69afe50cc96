/*
 * Adds UI-driven operations to a container of project information items on top of the core
 * container. Each operation builds a request with this object's Id and UseUi set to true, sends it
 * through CallService, and turns the response's operation code, plus restrictions for the Can
 * checks, into a result object. The parameterless overloads pass an empty dictionary to the
 * overloads that take parameters. CreateNewInstance makes every child a UI item, which lets
 * GetChildren cast the core children to IProjectInformationUi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    internal class ProjectInformationContainerUi : ProjectInformationContainer, IProjectInformationContainerUi
    {
        #region Properties

        /// <summary>
        /// The constructor only accepts an IProjectUi parent, so this cast relies on the base class
        /// returning that same parent object.
        /// </summary>
        IProjectUi IProjectInformationContainerUi.Parent => (IProjectUi)base.Parent;

        #endregion

        #region Constructors

        internal ProjectInformationContainerUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, IProjectUi parent)
            : base(serviceFactory, coreObjectId, parent)
        {
        }

        #endregion

        #region Implementation of IProjectInformationContainerUi

        /// <inheritdoc/>
        public IOperationInfo CanShow()
        {
            return CanShow(new Dictionary<string, object>());
        }

        /// <inheritdoc/>
        public IOperationInfo CanShow(IDictionary<string, object> parameters)
        {
            var response = CallService(x => x.ProjectInformationContainerCanShow(new ProjectInformationContainerCanShowRequest
            {
                CoreObjectId = Id,
                Parameters = parameters?.ToDictionary(x => x.Key, x => x.Value) ?? new Dictionary<string, object>(),
                UseUi = true,
            }), callerMethod: nameof(CanShow));

            return new OperationInfo(response.OperationCode,
                          response.Restrictions);
        }

        /// <inheritdoc/>
        public ICoreInfoListResult<IProjectInformationInfo> ShowModal()
        {
            return ShowModal(new Dictionary<string, object>());
        }

        /// <inheritdoc/>
        public ICoreInfoListResult<IProjectInformationInfo> ShowModal(IDictionary<string, object> parameters)
        {
            var response = CallService(x => x.ProjectInformationContainerShowModal(new ProjectInformationContainerShowModalRequest
            {
                CoreObjectId = Id,
                Parameters = parameters?.ToDictionary(x => x.Key, x => x.Value) ?? new Dictionary<string, object>(),
                UseUi = true,
            }), callerMethod: nameof(ShowModal));

            // On Cancel the children are not refreshed, so the result reports the child infos
            // already held, unchanged.
            if (response.OperationCode == OperationCode.Cancel)
            {
                return new CoreInfoListResult<IProjectInformationInfo>(OperationCode.Cancel, ChildrenInfos);
            }

            // Any other code, including a failure code, causes RefreshChildren to run before
            // ChildrenInfos is read. The returned list therefore reflects the state after the
            // dialog closes.
            RefreshChildren();
            return new CoreInfoListResult<IProjectInformationInfo>(response.OperationCode, ChildrenInfos);
        }

        #endregion 

        #region Overrides of ProjectInformationContainer

        /// <inheritdoc />
        protected override IProjectInformation CreateNewInstance(Guid coreObjectId, IProjectInformationInfo projectInformationInfo)
        {
            // Children are created as ProjectInformationUi, which is what lets the
            // Cast<IProjectInformationUi> in GetChildren succeed.
            return new ProjectInformationUi(ServiceFactory, coreObjectId, this, projectInformationInfo);
        }

        #endregion

        #region Implementation of IProjectInformationContainerUi

        /// <inheritdoc/>
        public IOperationInfo CanSetApplicationHandle(IntPtr uiHandle)
        {
            var response = CallService(x => x.ProjectInformationContainerCanSetApplicationHandle(new ProjectInformationContainerCanSetApplicationHandleRequest
            {
                CoreObjectId = Id,
                UiHandle = uiHandle.ToInt64(),
                UseUi = true,
            }), callerMethod: nameof(CanSetApplicationHandle));

            return new OperationInfo(response.OperationCode,
                          response.Restrictions);
        }

        /// <inheritdoc/>
        public IResult SetApplicationHandle(IntPtr uiHandle)
        {
            var response = CallService(x => x.ProjectInformationContainerSetApplicationHandle(new ProjectInformationContainerSetApplicationHandleRequest
            {
                CoreObjectId = Id,
                UiHandle = uiHandle.ToInt64(),
                UseUi = true,
            }), callerMethod: nameof(SetApplicationHandle));

            return new Result(response.OperationCode);
        }

        #endregion

        #region Implementation of IProjectInformationContainerUi

        ICoreObjectListResult<IProjectInformationUi> IProjectInformationContainerUi.GetChildren(IEnumerable<IProjectInformationInfo> childrenInfos)
        {
            var result = base.GetChildren(childrenInfos);

            // Each child core object is cast to IProjectInformationUi, and Cast throws
            // InvalidCastException for any child that is not one. Every item is given the
            // list-level operation code rather than its own per-item code.
            var resultList = result.CoreObjectResults
                      .Select(x => x.CoreObject)
                      .Cast<IProjectInformationUi>()
                      .Select(x => new CoreObjectResult<IProjectInformationUi>(result.OperationCode, x)).ToList();

            return new CoreObjectListResult<IProjectInformationUi>(result.OperationCode, resultList);
        }

        #endregion
    }
}
