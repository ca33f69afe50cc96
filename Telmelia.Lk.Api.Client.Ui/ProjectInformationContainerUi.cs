/*
 * Adds dialog and window-handle operations to a project information container, on top of the core
 * container's child handling. Each operation sends a request carrying this object's Id through
 * CallService and reads the typed response. After a modal dialog that is not cancelled, the
 * children are refreshed before their infos are returned. New children are built as
 * ProjectInformationUi through the CreateNewInstance override. The explicit interface members cast
 * between the concrete info types and the interface types and forward to the base members.
 */
namespace Telmelia.Lk.Api.Client.Ui
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Telmelia.Lk.Api.Client.Core;
    using Telmelia.Lk.Api.Shared;
    using Telmelia.Lk.Api.Shared.Contracts;
    using Telmelia.Lk.Api.Shared.Contracts.Requests;
    using Telmelia.Lk.Api.Shared.Contracts.Responses;


    public class ProjectInformationContainerUi : ProjectInformationContainer, IProjectInformationContainerUi
    {
        /// <summary>
        /// Hides the base Parent with a direct cast, so a parent that is not a ProjectUi throws
        /// InvalidCastException on access.
        /// </summary>
        public new ProjectUi Parent => (ProjectUi)base.Parent;

        internal ProjectInformationContainerUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, Project parent)
            : base(serviceFactory, coreObjectId, parent)
        {

        }


        public IOperationInfo CanShow()
        {
            // The parameterless overload sends an empty dictionary, not null, and the same applies
            // to ShowModal.
            return this.CanShow(new Dictionary<string, object>());
        }


        public IOperationInfo CanShow(Dictionary<string, object> parameters)
        {
            CanExecuteResponse response = this.CallService<ProjectInformationContainerCanShowResponse>(x => x.ProjectInformationContainerCanShow(new ProjectInformationContainerCanShowRequest()
                {
                    CoreObjectId = this.Id,
                    Parameters = parameters
                }));
            // Only the restriction list of the response is read, and it is wrapped into the
            // returned OperationInfo.
            return new OperationInfo(response.Restrictions);
        }


        public IDialogResult<IList<ProjectInformationInfo>> ShowModal()
        {
            return this.ShowModal(new Dictionary<string, object>());
        }


        public IDialogResult<IList<ProjectInformationInfo>> ShowModal(Dictionary<string, object> parameters)
        {
            ProjectInformationContainerShowModalResponse response = this.CallService<ProjectInformationContainerShowModalResponse>(x =>
                x.ProjectInformationContainerShowModal(new ProjectInformationContainerShowModalRequest()
                {
                    CoreObjectId = this.Id,
                    Parameters = parameters
                }));
            // On Cancel the cached ChildrenInfos are returned unchanged and no refresh call is
            // made.
            if (response.DialogResultCode == DialogResultCode.Cancel)
            {
                return new DialogResult<IList<ProjectInformationInfo>>(DialogResultCode.Cancel, this.ChildrenInfos);
            }
            // Any other result code first reloads the children, so the returned list can include
            // items the dialog added or changed.
            this.RefreshChildren();
            return new DialogResult<IList<ProjectInformationInfo>>(response.DialogResultCode, this.ChildrenInfos);
        }


        protected override ProjectInformation CreateNewInstance(Guid coreObjectId, ProjectInformationInfo projectInformationInfo)
        {
            // The base container calls this when it builds child objects, so every child is a
            // ProjectInformationUi and the cast in GetChild below holds.
            return new ProjectInformationUi(this.ServiceFactory, coreObjectId, this, projectInformationInfo);
        }


        public void SetApplicationHandle(IntPtr uiHandle)
        {
            this.CallService<ProjectInformationContainerSetApplicationHandleResponse>(x =>
                x.ProjectInformationContainerSetApplicationHandle(new ProjectInformationContainerSetApplicationHandleRequest()
                    {
                        CoreObjectId = this.Id,
                        UiHandle = uiHandle.ToInt64(),
                        Verbose = false
                    }));
        }


        IProjectUi ICoreObjectWithParent<IProjectUi>.Parent => this.Parent;

        /// <summary>
        /// Each read builds a new list of interface-typed infos, so changes to that list do not
        /// reach the container.
        /// </summary>
        IList<IProjectInformationInfo> ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.ChildrenInfos => this.ChildrenInfos.ToList<IProjectInformationInfo>();

        IProjectInformationInfo ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.RefreshChild(IProjectInformationInfo childInfo)
        {
            // The argument must be a ProjectInformationInfo; any other implementation of the
            // interface throws InvalidCastException.
            return this.RefreshChild((ProjectInformationInfo)childInfo);
        }


        IProjectInformationUi ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.GetChild(IProjectInformationInfo childInfo)
        {
            return (IProjectInformationUi)this.GetChild((ProjectInformationInfo)childInfo);
        }


        IList<IProjectInformationUi> ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.GetChildren(IEnumerable<IProjectInformationInfo> childrenInfos)
        {
            // Cast is lazy, so an element of the wrong type fails while GetChildren enumerates it
            // and not at this call.
            return this.GetChildren(childrenInfos.Cast<ProjectInformationInfo>()).Cast<IProjectInformationUi>().ToList();
        }


        IList<IProjectInformationInfo> ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.GetLivingChildrenInfos()
        {
            return this.GetLivingChildrenInfos().ToList<IProjectInformationInfo>();
        }


        IProjectInformationInfo ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.CreateChild()
        {
            return this.CreateChild();
        }


        IProjectInformationInfo ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.CreateChild(Dictionary<string, object> parameters)
        {
            return this.CreateChild(parameters);
        }


        IOperationInfo ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.CanDeleteChild(IProjectInformationInfo childInfo)
        {
            return this.CanDeleteChild((ProjectInformationInfo)childInfo);
        }


        void ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.DeleteChild(IProjectInformationInfo childInfo, bool forceDelete)
        {
            this.DeleteChild((ProjectInformationInfo)childInfo, forceDelete);
        }


        IProjectInformationInfo ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.MoveFrom(ICoreInfo coreInfo)
        {
            return this.MoveFrom(coreInfo);
        }


        IProjectInformationInfo ICoreObjectWithChildren<IProjectInformationUi, IProjectInformationInfo>.CopyFrom(ICoreInfo coreInfo)
        {
            return this.CopyFrom(coreInfo);
        }


        /// <summary>
        /// Returns this same instance typed as the core interface, not a separate core object.
        /// </summary>
        public IProjectInformationContainer AsCore()
        {
            return this;
        }


        IDialogResult<IList<IProjectInformationInfo>> IProjectInformationContainerUi.ShowModal()
        {
            IDialogResult<IList<ProjectInformationInfo>> result = this.ShowModal();
            // Keeps the dialog code and copies the concrete infos into a new interface-typed list.
            return new DialogResult<IList<IProjectInformationInfo>>(result.Code, result.Value.ToList<IProjectInformationInfo>());
        }


        IDialogResult<IList<IProjectInformationInfo>> IProjectInformationContainerUi.ShowModal(Dictionary<string, object> parameters)
        {
            IDialogResult<IList<ProjectInformationInfo>> result = this.ShowModal(parameters);
            return new DialogResult<IList<IProjectInformationInfo>>(result.Code, result.Value.ToList<IProjectInformationInfo>());
        }
    }
}
