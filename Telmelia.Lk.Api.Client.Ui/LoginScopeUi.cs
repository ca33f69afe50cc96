/*
 * LoginScopeUi extends the core login scope with operations that open dialogs, run programs, send
 * status reports and create or select projects. Each operation makes one remote call through
 * CallService, with a request carrying this scope's Id and Verbose set to true, and turns the
 * response into a dialog result, an operation token or a child core object. Project and elevation
 * flows resolve their result locally: they take the first project center of type Project, open it
 * at the returned directory, then find the project by its LK guid. BeginShow and EndShow form a
 * pair, and the token from the first must be passed to the second. The explicit interface members
 * cast between interface and concrete types and then delegate to the public or base members.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Client.Ui.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Client.Ui
{
    public class LoginScopeUi : LoginScope, ILoginScopeUi
    {
        /// <summary>
        /// The enum member's name is converted to a string and sent as the report-type parameter.
        /// The public SendStatusReport always uses StatusReport, so CrashReport is reachable only
        /// through the protected overload.
        /// </summary>
        protected enum StatusReportType {
            StatusReport,
            CrashReport
        }

        /// <summary>
        /// Both constructors pass true as the last base argument; only the second one hands a
        /// synchronizer to the base.
        /// </summary>
        internal LoginScopeUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId)
            : base(serviceFactory, coreObjectId, true)
        {
        }

        internal LoginScopeUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectGuid, ICoreObjectSynchronizer coreObjectSynchronizer)
            : base(serviceFactory, coreObjectGuid, coreObjectSynchronizer, true)
        {
        }

        /// <summary>
        /// The `new` modifier hides the base GetChild. The cast succeeds only if the base returns a
        /// ProjectCenterUi, and CreateNewInstance below is the override that builds such instances.
        /// </summary>
        public new ProjectCenterUi GetChild(ProjectCenterInfo projectCenterInfo)
        {
            return (ProjectCenterUi)base.GetChild(projectCenterInfo);
        }

        public new ProjectCenterUi GetChild(ProjectCenterInfo projectCenterInfo, ProjectInfo projectInfo)
        {
            return (ProjectCenterUi)base.GetChild(projectCenterInfo, projectInfo);
        }

        /// <summary>
        /// Each access copies ChildrenInfos into a new list, so changes to the returned list do not
        /// affect the scope.
        /// </summary>
        IList<IProjectCenterInfo> ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.ChildrenInfos => ChildrenInfos.ToList<IProjectCenterInfo>();

        /// <summary>
        /// These explicit members cast the interface argument to ProjectCenterInfo, so passing any
        /// other IProjectCenterInfo implementation throws InvalidCastException.
        /// </summary>
        IProjectCenterInfo ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.RefreshChild(IProjectCenterInfo childInfo)
        {
            return this.RefreshChild((ProjectCenterInfo)childInfo);
        }

        IProjectCenterUi ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.GetChild(IProjectCenterInfo childInfo)
        {
            return this.GetChild((ProjectCenterInfo)childInfo);
        }

        IList<IProjectCenterUi> ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.GetChildren(IEnumerable<IProjectCenterInfo> childrenInfos)
        {
            // Cast is lazy, so an element of the wrong type throws only when ToList enumerates the
            // sequence.
            return this.GetChildren(childrenInfos.Cast<ProjectCenterInfo>()).Cast<IProjectCenterUi>().ToList<IProjectCenterUi>();
        }

        IList<IProjectCenterInfo> ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.GetLivingChildrenInfos()
        {
            return this.GetLivingChildrenInfos().ToList<IProjectCenterInfo>();
        }

        IProjectCenterInfo ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.CreateChild()
        {
            return this.CreateChild();
        }

        IProjectCenterInfo ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.CreateChild(Dictionary<string, object> parameters)
        {
            return this.CreateChild(parameters);
        }

        IOperationInfo ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.CanDeleteChild(IProjectCenterInfo childInfo)
        {
            return this.CanDeleteChild((ProjectCenterInfo)childInfo);
        }

        void ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.DeleteChild(IProjectCenterInfo childInfo, bool forceDelete)
        {
            this.DeleteChild((ProjectCenterInfo)childInfo, forceDelete);
        }

        IProjectCenterInfo ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.MoveFrom(ICoreInfo coreInfo)
        {
            return this.MoveFrom(coreInfo);
        }

        IProjectCenterInfo ICoreObjectWithChildren<IProjectCenterUi, IProjectCenterInfo>.CopyFrom(ICoreInfo coreInfo)
        {
            return this.CopyFrom(coreInfo);
        }

        IElementPricelistContainer ILoginScopeUi.GetElementPricelistContainer()
        {
            return GetElementPricelistContainer();
        }

        IProjectUi ILoginScopeUi.GetProjectByGuid(Guid projectGuid)
        {
            // The direct cast throws when the returned object does not implement IProjectUi; a
            // null result passes through as null.
            return (IProjectUi)GetProjectByGuid(projectGuid);
        }

        IProjectUi ILoginScopeUi.GetProjectFromElevation(Guid elevationGuid)
        {
            return (IProjectUi)GetProjectFromElevation(elevationGuid);
        }

        IList<IProjectInfo> ILoginScopeUi.GetRecentProjects(ProjectType projectType)
        {
            return GetRecentProjects(projectType).ToList<IProjectInfo>();
        }

        ILoginScope ILoginScopeUi.AsCore()
        {
            return this;
        }

        IDialogResult<IProjectUi> ILoginScopeUi.SelectProject()
        {
            IDialogResult<Project> dialogResult = SelectProject();
            // On cancellation the value is null, and casting null yields null, so the code is
            // carried over unchanged with a null project.
            return new DialogResult<IProjectUi>(dialogResult.Code, (IProjectUi)dialogResult.Value);
        }

        IDialogResult<IElevationUi> ILoginScopeUi.SelectElevation()
        {
            IDialogResult<Elevation> dialogResult = SelectElevation();
            return new DialogResult<IElevationUi>(dialogResult.Code, (IElevationUi)dialogResult.Value);
        }

        /// <summary>
        /// Each call sends a fresh GetLoginRunnables request, so the list is not cached between
        /// calls.
        /// </summary>
        public new IList<ILoginRunnableProgram> GetRunnablePrograms()
        {
            return CallService(x =>
                {
                    GetLoginRunnablesResponse response = x.GetLoginRunnables(new GetLoginRunnablesRequest
                    {
                        CoreObjectId = Id,
                        Verbose = true
                    });

                    return response;
                }, default(Guid), nameof(GetRunnablePrograms)).LoginRunnablePrograms;
        }

        /// <summary>
        /// The call blocks until the service answers. Both the dialog code and the program result
        /// come straight from the response, and program must not be null because its Id is read.
        /// </summary>
        public IDialogResult<ILoginProgramResult> ShowModal(ILoginRunnableProgram program, Dictionary<string, object> parameters)
        {
            LoginScopeShowModalResponse response = CallService(x =>
                x.LoginScopeShowModal(new LoginScopeShowModalRequest
                {
                    ProgramId = program.Id,
                    ProgramCategory = program.CategoryId,
                    Parameters = parameters,
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(ShowModal));

            return new DialogResult<ILoginProgramResult>(response.DialogResultCode, response.LoginProgramResult);
        }

        /// <summary>
        /// The returned operation is the token that EndShow expects; the program's result is only
        /// fetched by EndShow.
        /// </summary>
        public new ISynchronizedOperation BeginShow(ILoginRunnableProgram program, Dictionary<string, object> parameters)
        {
            LoginScopeShowResponse response = CallService(x =>
                x.LoginScopeShow(new LoginScopeShowRequest
                {
                    ProgramId = program.Id,
                    ProgramCategory = program.CategoryId,
                    Parameters = parameters,
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(BeginShow));

            return response.SynchronizedOperation;
        }

        public IDialogResult<ILoginProgramResult> EndShow(ISynchronizedOperation synchronizedOperation)
        {
            // The wait comes before the end request, and the awaited operation's Guid, not the
            // original's, is what identifies the operation to the service.
            ISynchronizedOperation awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);

            LoginScopeEndShowResponse response = CallService(x =>
                x.LoginScopeEndShow(new LoginScopeEndShowRequest
                {
                    CoreObjectId = Id,
                    OperationGuid = awaitedSynchronizedOperation.Guid,
                    Verbose = true
                }), default(Guid), nameof(EndShow));

            // Example: an awaited status of Ended gives Ok, and any other status gives Cancelled.
            // In both cases the LoginProgramResult from the response is still returned.
            return new DialogResult<ILoginProgramResult>(awaitedSynchronizedOperation.Status == SynchronizedOperationStatus.Ended
                ? DialogResultCode.Ok
                : DialogResultCode.Cancelled, response.LoginProgramResult);
        }

        public IDialogResult<Project> SelectProject()
        {
            LoginScopeSelectProjectResponse response = CallService(x =>
                x.LoginScopeSelectProject(new LoginScopeSelectProjectRequest
                {
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(SelectProject));

            // A response without a project source is mapped to Cancelled with no project, and no
            // local lookup is made.
            if(response.ProjectSource == null)
            {
                return new DialogResult<Project>(DialogResultCode.Cancelled, null);
            }

            // Only the first project center of type Project is used, so any later ones of that
            // type are ignored.
            ProjectCenterInfo projectCenterInfo = ChildrenInfos.FirstOrDefault(x => x.Type == ProjectType.Project);

            // Three steps, each fed by the previous: open the center at the returned directory,
            // look up the project info by its LK guid, then get the Project child object.
            ProjectCenter projectCenter = GetChildWithPath(projectCenterInfo, response.ProjectSource.ProjectDirectory);
            ProjectInfo projectInfo = projectCenter.GetProjectFromLkGuid(response.ProjectSource.ProjectGuid);
            Project project = projectCenter.GetChild(projectInfo);

            return new DialogResult<Project>(DialogResultCode.Ok, project);
        }

        public IDialogResult<Elevation> SelectElevation()
        {
            LoginScopeSelectElevationResponse response = CallService(x =>
                x.LoginScopeSelectElevation(new LoginScopeSelectElevationRequest
                {
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(SelectElevation));

            if (response.ElevationSource == null)
            {
                return new DialogResult<Elevation>(DialogResultCode.Cancelled, null);
            }

            ProjectCenterInfo projectCenterInfo = ChildrenInfos.FirstOrDefault(x => x.Type == ProjectType.Project);

            ProjectCenter projectCenter = GetChildWithPath(projectCenterInfo, response.ElevationSource.ProjectDirectory);
            ProjectInfo projectInfo = projectCenter.GetProjectFromLkGuid(response.ElevationSource.ProjectGuid);
            // The elevation is looked up on the resolved project by the guid that came in the same
            // response.
            Elevation elevation = projectCenter.GetChild(projectInfo).GetElevation(response.ElevationSource.ElevationGuid);

            return new DialogResult<Elevation>(DialogResultCode.Ok, elevation);
        }

        public void SetApplicationHandle(IntPtr uiHandle, bool setAsDefaultHandle = false)
        {
            // IntPtr.ToInt64 widens the handle to 64 bits, so the same request field works in
            // 32-bit and 64-bit processes.
            CallService(x =>
                x.LoginScopeSetApplicationHandle(new LoginScopeSetApplicationHandleRequest
                {
                    CoreObjectId = Id,
                    UiHandle = uiHandle.ToInt64(),
                    SetAsDefaultHandle = setAsDefaultHandle,
                    Verbose = true
                }), default(Guid), nameof(SetApplicationHandle));
        }

        /// <summary>
        /// The public overload accepts only ApiException and widens it to Exception, which lets
        /// derived classes check arbitrary exceptions through the protected overload.
        /// </summary>
        public IOperationInfo CanSendStatusReport(ApiException exception)
        {
            return CanSendStatusReport((Exception)exception);
        }

        protected IOperationInfo CanSendStatusReport(Exception exception)
        {
            Dictionary<string, object> parameters = ExceptionToStatusReport.GetStatusReportParameters(exception);
            // Only the Restrictions from the response are kept; they are wrapped in an
            // OperationInfo for the caller.
            return new OperationInfo(CallService(x =>
                x.LoginScopeCanSendStatusReport(new LoginScopeCanSendStatusReportRequest
                {
                    Parameters = parameters,
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(CanSendStatusReport)).Restrictions);
        }

        public void SendStatusReport(ApiException exception)
        {
            SendStatusReport(exception, StatusReportType.StatusReport);
        }

        protected void SendStatusReport(Exception exception, StatusReportType statusReportType)
        {
            Dictionary<string, object> parameters = ExceptionToStatusReport.GetStatusReportParameters(exception);
            // Dictionary.Add throws ArgumentException if the parameters built from the exception
            // already contain this key. Convert.ToString yields the enum member's name, for
            // example "StatusReport".
            parameters.Add("LOGIN_SCOPE_PROGRAM_STATUS_REPORT_TYPE", Convert.ToString(statusReportType, CultureInfo.InvariantCulture));

            CallService(x =>
                x.LoginScopeSendStatusReport(new LoginScopeSendStatusReportRequest
                {
                    Parameters = parameters,
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(SendStatusReport));
        }

        /// <summary>
        /// Children created by this scope are ProjectCenterUi instances with this scope as parent,
        /// which the casts in GetChild and CreateProject depend on.
        /// </summary>
        protected override ProjectCenter CreateNewInstance(Guid coreObjectId, ProjectCenterInfo projectCenterInfo)
        {
            return new ProjectCenterUi(ServiceFactory, coreObjectId, this, projectCenterInfo, projectCenterInfo.ProjectDirectoryInfo);
        }

        IDialogResult<IProjectUi> ILoginScopeUi.CreateProject()
        {
            IDialogResult<ProjectUi> dialogResult = CreateProject();
            return new DialogResult<IProjectUi>(dialogResult.Code, dialogResult.Value);
        }

        IDialogResult<IProjectUi> ILoginScopeUi.CreateProject(IProjectDirectoryInfo projectDirectoryInfo)
        {
            // The cast throws for any IProjectDirectoryInfo that is not a ProjectDirectoryInfo.
            IDialogResult<ProjectUi> dialogResult = CreateProject((ProjectDirectoryInfo)projectDirectoryInfo);
            return new DialogResult<IProjectUi>(dialogResult.Code, dialogResult.Value);
        }

        public IDialogResult<ProjectUi> CreateProject()
        {
            // Both public overloads lead into the private path-based one; this one passes
            // string.Empty rather than null as the directory.
            return CreateProject(string.Empty);
        }

        public IDialogResult<ProjectUi> CreateProject(ProjectDirectoryInfo projectDirectoryInfo)
        {
            // A null projectDirectoryInfo throws NullReferenceException before any service call is
            // made.
            return CreateProject(projectDirectoryInfo.Path);
        }

        private IDialogResult<ProjectUi> CreateProject(string path)
        {
            // The nameof(CreateProject) argument is the same for both public overloads, because
            // the call always comes from this private method.
            LoginScopeCreateProjectResponse response = CallService(x =>
                x.LoginScopeCreateProject(new LoginScopeCreateProjectRequest
                {
                    ProjectDirectory = path,
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(CreateProject));

            if (response.ProjectSource == null)
            {
                return new DialogResult<ProjectUi>(DialogResultCode.Cancelled, null);
            }

            ProjectCenterInfo projectCenterInfo = ChildrenInfos.FirstOrDefault(x => x.Type == ProjectType.Project);

            ProjectCenter projectCenter = GetChildWithPath(projectCenterInfo, response.ProjectSource.ProjectDirectory);
            ProjectInfo projectInfo = projectCenter.GetProjectFromLkGuid(response.ProjectSource.ProjectGuid);
            Project project = projectCenter.GetChild(projectInfo);

            // The cast throws if the project center returns a Project that is not a ProjectUi.
            return new DialogResult<ProjectUi>(DialogResultCode.Ok, (ProjectUi)project);
        }

        IFileHandlerUi ILoginScopeUi.GetFileHandler()
        {
            return GetFileHandler();
        }

        public FileHandlerUi GetFileHandler()
        {
            LoginScopeGetFileHandlerResponse response = CallService(service =>
                service.LoginScopeGetFileHandler(new LoginScopeGetFileHandlerRequest
                {
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(GetFileHandler));

            // Each call asks the service for a new core object and wraps its NewCoreObjectId, so
            // repeated calls return distinct handlers with this scope as parent.
            return new FileHandlerUi(ServiceFactory, response.NewCoreObjectId, this);
        }

        public void Logout()
        {
            // The logout request carries only this scope's Id, and its response is discarded.
            CallService(service =>
                service.LoginScopeLogout(new LoginScopeLogoutRequest
                {
                    CoreObjectId = Id,
                    Verbose = true
                }), default(Guid), nameof(Logout));
        }
    }
}
