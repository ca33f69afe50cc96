/*
 * Gives a UI-level project center that sends project create, import and export requests to the API
 * service, tagged with this object's Id. It inherits the child bookkeeping from ProjectCenter.
 * After a create or import it reads the LkGuid from the response, refreshes the child list, and
 * then looks up the new project. The explicit interface members cast interface-typed infos to the
 * concrete ProjectInfo or ProjectDirectoryInfo and forward the call, so an info from any other
 * implementation throws InvalidCastException. Operations that can be cancelled report OK or Cancel
 * through a DialogResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Ui
{
    public class ProjectCenterUi : ProjectCenter, IProjectCenterUi
    {
        /// <summary>
        /// The constructor passes a LoginScopeUi to the base as the parent, and this cast depends
        /// on that.
        /// </summary>
        public new LoginScopeUi Parent => (LoginScopeUi)base.Parent;

        ILoginScopeUi ICoreObjectWithParent<ILoginScopeUi>.Parent => Parent;

        internal ProjectCenterUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, LoginScopeUi loginScopeUi,
            ProjectCenterInfo projectCenterInfo, ProjectDirectoryInfo projectDirectoryInfo)
            : base(serviceFactory, coreObjectId, loginScopeUi, projectCenterInfo, projectDirectoryInfo, true)
        { }

        public ProjectInfo CreateChild()
        {
            // Passes an empty, zero-capacity dictionary so the service receives an empty parameter
            // map rather than null.
            return CreateChild(new Dictionary<string, object>(0));
        }

        public ProjectInfo CreateChild(Dictionary<string, object> parameters)
        {
            // Verbose is true here, while SetApplicationHandle sends false.
            var response = CallService(x => x.ProjectCenterCreateChild(new ProjectCenterCreateChildRequest
            {
                CoreObjectId = Id,
                Verbose = true,
                Parameters = parameters,
            }));
            // An empty LkGuid means the service created no project, so callers get null instead of
            // an exception.
            if (response.LkGuid == Guid.Empty)
            {
                return null;
            }

            // Refreshes the children before the LkGuid lookup so that the project just created is
            // among the children it searches.
            RefreshChildren();

            return GetProjectFromLkGuid(response.LkGuid);
        }

        public new ProjectUi GetChild(ProjectInfo projectInfo)
        {
            // The cast holds because CreateNewInstance builds every child as a ProjectUi.
            return (ProjectUi)base.GetChild(projectInfo);
        }
        
        /// <summary>
        /// Each read of this property builds a new list copy of ChildrenInfos.
        /// </summary>
        IList<IProjectInfo> ICoreObjectWithChildren<IProjectUi, IProjectInfo>.ChildrenInfos => ChildrenInfos.ToList();
        
        IProjectInfo ICoreObjectWithChildren<IProjectUi, IProjectInfo>.RefreshChild(IProjectInfo childInfo)
        {
            return RefreshChild((ProjectInfo)childInfo);
        }

        IProjectUi ICoreObjectWithChildren<IProjectUi, IProjectInfo>.GetChild(IProjectInfo childInfo)
        {
            return GetChild((ProjectInfo)childInfo);
        }

        IList<IProjectUi> ICoreObjectWithChildren<IProjectUi, IProjectInfo>.GetChildren(IEnumerable<IProjectInfo> childrenInfos)
        {
            // ToList forces the Cast right away, so a non-ProjectInfo entry throws here rather
            // than later during enumeration.
            return GetChildren(childrenInfos.Cast<ProjectInfo>()).Cast<IProjectUi>().ToList();
        }

        IList<IProjectInfo> ICoreObjectWithChildren<IProjectUi, IProjectInfo>.GetLivingChildrenInfos()
        {
            return GetLivingChildrenInfos().ToList();
        }

        IProjectInfo ICoreObjectWithChildren<IProjectUi, IProjectInfo>.CreateChild(Dictionary<string, object> parameters)
        {
            return CreateChild(parameters);
        }

        IOperationInfo ICoreObjectWithChildren<IProjectUi, IProjectInfo>.CanDeleteChild(IProjectInfo childInfo)
        {
            return CanDeleteChild((ProjectInfo)childInfo);
        }

        void ICoreObjectWithChildren<IProjectUi, IProjectInfo>.DeleteChild(IProjectInfo childInfo, bool forceDelete)
        {
            DeleteChild((ProjectInfo)childInfo, forceDelete);
        }

        IProjectInfo ICoreObjectWithChildren<IProjectUi, IProjectInfo>.MoveFrom(ICoreInfo coreInfo)
        {
            return MoveFrom(coreInfo);
        }

        IProjectInfo ICoreObjectWithChildren<IProjectUi, IProjectInfo>.CopyFrom(ICoreInfo coreInfo)
        {
            return CopyFrom(coreInfo);
        }

        IProjectInfo ICoreObjectWithChildren<IProjectUi, IProjectInfo>.CreateChild()
        {
            return CreateChild();
        }

        public void SetApplicationHandle(IntPtr uiHandle)
        {
            // Sends the handle as a 64-bit integer so the request field has the same width in both
            // 32-bit and 64-bit processes.
            CallService(x => x.ProjectCenterSetApplicationHandle(new ProjectCenterSetApplicationHandleRequest
            {
                CoreObjectId = Id,
                UiHandle = uiHandle.ToInt64(),
                Verbose = false,
            }));
        }

        public ProjectCenterUi GetProjectCenter(ProjectDirectoryInfo projectDirectoryInfo)
        {
            // Asks the parent login scope to resolve the center at the given directory path
            // relative to this center's Info. The cast assumes the scope returns a
            // ProjectCenterUi.
            return (ProjectCenterUi)Parent.GetChildWithPath(Info, projectDirectoryInfo.Path);
        }

        IProjectCenterUi IProjectCenterUi.GetProjectCenter(IProjectDirectoryInfo projectDirectoryInfo)
        {
            return GetProjectCenter((ProjectDirectoryInfo)projectDirectoryInfo);
        }

        protected override Project CreateNewInstance(Guid coreObjectId, ProjectInfo childInfo)
        {
            // The base calls this factory to build each child, so every child here is a ProjectUi.
            return new ProjectUi(ServiceFactory, coreObjectId, this, childInfo);
        }

        public IDialogResult<ProjectInfo> ImportChild(Stream content)
        {
            // Sends the stream as the message body with a header that names this center and its
            // current directory path, so the import lands in that directory.
            var response = CallServiceWithMessage(x => x.ProjectCenterImportChild(new StreamedMessageRequest<ProjectCenterImportChildRequest>
            {
                Header = new ProjectCenterImportChildRequest
                {
                    CoreObjectId = Id,
                    Verbose = true,
                    Directory = Info.ProjectDirectoryInfo.Path,
                },
                Body = content,
            }.Serialize()));
            if (response.Header.LkGuid == Guid.Empty)
            {
                // An empty LkGuid is reported as Cancel with a null project rather than as an
                // error.
                return new DialogResult<ProjectInfo>(DialogResultCode.Cancel, null);
            }

            // Refreshes the children before resolving the imported project by its LkGuid, in the
            // same order as CreateChild.
            RefreshChildren();

            return new DialogResult<ProjectInfo>(DialogResultCode.OK, GetProjectFromLkGuid(response.Header.LkGuid));
        }

        IDialogResult<IProjectInfo> IProjectCenterUi.ImportChild(Stream content)
        {
            return ImportChild(content);
        }

        public IOperationInfo CanImportChild(Stream content)
        {
            // Uses the same header and body shape as ImportChild, but only reads the restrictions
            // back and wraps them in an OperationInfo.
            var response = CallServiceWithMessage(x => x.ProjectCenterCanImportChild(new StreamedMessageRequest<ProjectCenterCanImportChildRequest>
            {
                Header = new ProjectCenterCanImportChildRequest
                {
                    CoreObjectId = Id,
                    Verbose = true,
                    Directory = Info.ProjectDirectoryInfo.Path,
                },
                Body = content,
            }.Serialize()));
            return new OperationInfo(response.Header.Restrictions);
        }

        public IOperationInfo CanExportChild(ProjectInfo projectInfo, Dictionary<string, object> parameters)
        {
            // Uses an empty elevation list and passes true as the base's last argument, which the
            // elevation overload below leaves out.
            return base.CanExportChild(projectInfo, new List<ElevationInfo>(), parameters, true);
        }

        IOperationInfo IProjectCenterUi.CanExportChild(IProjectInfo projectInfo, Dictionary<string, object> parameters)
        {
            return CanExportChild((ProjectInfo)projectInfo, parameters);
        }

        IOperationInfo IProjectCenterUi.CanExportChild(IProjectInfo projectInfo, IEnumerable<IElevationInfo> elevationInfos, Dictionary<string, object> parameters)
        {
            return base.CanExportChild((ProjectInfo)projectInfo, elevationInfos.Cast<ElevationInfo>(), parameters);
        }

        public new IDialogResult<Stream> ExportChild(ProjectInfo projectInfo, Dictionary<string, object> parameters)
        {
            var stream = base.ExportChild(projectInfo, new List<ElevationInfo>(), parameters, true);
            // A zero-length export counts as cancelled. The empty stream is still returned, with
            // Cancel.
            if (stream.Length == 0)
            {
                return new DialogResult<Stream>(DialogResultCode.Cancel, stream);
            }

            return new DialogResult<Stream>(DialogResultCode.OK, stream);
        }

        IDialogResult<Stream> IProjectCenterUi.ExportChild(IProjectInfo projectInfo, Dictionary<string, object> parameters)
        {
            return ExportChild((ProjectInfo)projectInfo, parameters);
        }

        Stream IProjectCenterUi.ExportChild(IProjectInfo projectInfo, IEnumerable<IElevationInfo> elevationInfos, Dictionary<string, object> parameters)
        {
            // This elevation overload returns the raw base stream without an OK or Cancel wrapper.
            return base.ExportChild((ProjectInfo)projectInfo, elevationInfos.Cast<ElevationInfo>(), parameters);
        }

        public IOperationInfo CanExportChildren(IEnumerable<IProjectInfo> projects, Dictionary<string, object> parameters)
        {
            // Reads the GUIDs into a list once, before the request is built, so the projects
            // sequence is enumerated a single time.
            var projectGuids = projects.Select(x => x.Guid).ToList();
            var response = CallService(x => x.ProjectCenterCanExportChildren(new ProjectCenterCanExportChildrenRequest
            {
                CoreObjectId = Id,
                ProjectGuids = projectGuids,
                Parameters = parameters,
                Verbose = true,
            }));
            return new OperationInfo(response.Restrictions);
        }

        public IDialogResult ExportChildren(IEnumerable<IProjectInfo> projects, Dictionary<string, object> parameters)
        {
            var projectGuids = projects.Select(x => x.Guid).ToList();
            var response = CallService(x => x.ProjectCenterExportChildren(new ProjectCenterExportChildrenRequest
            {
                CoreObjectId = Id,
                ProjectGuids = projectGuids,
                Parameters = parameters,
                Verbose = true,
            }));
            // Only the service's result code reaches the caller. The dialog value is always null.
            return new DialogResult<object>(response.DialogResultCode, null);
        }

        IProjectDirectoryInfo IProjectCenterUi.CreateDirectory(string directoryName)
        {
            return base.CreateDirectory(directoryName);
        }

        IProjectDirectoryInfo IProjectCenterUi.Rename(string directoryName)
        {
            return base.Rename(directoryName);
        }

        IProjectCenter IProjectCenterUi.AsCore()
        {
            // Returns this same instance, seen through its core interface.
            return this;
        }
    }
}
