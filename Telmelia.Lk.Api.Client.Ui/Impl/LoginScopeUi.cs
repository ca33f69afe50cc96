/*
 * Adds the user-interface variant of a login scope: every request it sends to the API service
 * carries UseUi = true, and every object it hands back is typed as a UI interface. Most actions
 * come in pairs: a Can method sends a check request and returns the code plus restrictions, and
 * the action method sends the matching request. SelectProject, SelectElevation and CreateProject
 * turn the project source in the service response into local objects by going project center, then
 * project, then phase and elevation. BeginShow returns a synchronized operation that must later be
 * passed to EndShow. The protected overrides make the base class build the UI kinds of project
 * centers, setting containers, file handlers and core object factories, and the casts elsewhere in
 * the class rely on that.
 */
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Core.Impl;
using Telmelia.Lk.Api.Client.Core.Synchronizations;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;
using Telmelia.Lk.Api.Client.Ui.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Telmelia.Lk.Api.Client.Ui.Impl
{
    /// <summary>
    /// Every public or explicit interface member reads the inherited Id and calls CallService, so
    /// the scope must be built through one of the constructors below before any request is made.
    /// </summary>
    internal class LoginScopeUi : LoginScope, ILoginScopeUi
    {
        #region Inner Enums

        /// <summary>
        /// Converted to its name with Convert.ToString and sent with the report parameters, so
        /// StatusReport is sent as the text "StatusReport".
        /// </summary>
        protected enum StatusReportType
        {
            StatusReport,
            CrashReport
        }

        #endregion

        #region Properties

        /// <summary>
        /// The cast works because CreateFileHandler below returns a FileHandlerUi. A handler of any
        /// other type makes this getter throw InvalidCastException.
        /// </summary>
        IFileHandlerUi ILoginScopeUi.FileHandler { get { return (IFileHandlerUi)base.FileHandler; } }

        #endregion

        #region Constructors

        /// <summary>
        /// Passes straight to the base constructor, with no synchronizer argument.
        /// </summary>
        internal LoginScopeUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId)
            : base(serviceFactory, coreObjectId)
        { }

        /// <summary>
        /// Same as the constructor above, but also passes the synchronizer that the base scope is
        /// given for its core objects.
        /// </summary>
        internal LoginScopeUi(IServiceFactory<IApiService> serviceFactory, Guid coreObjectGuid, ICoreObjectSynchronizer coreObjectSynchronizer)
            : base(serviceFactory, coreObjectGuid, coreObjectSynchronizer)
        { }

        #endregion

        #region ILoginScopeUi Members

        /// <summary>
        /// Gets the <see cref="IProjectUi"/> associated with the <see cref="IBaseProjectInfo"/> 
        /// (relatif to the configured <see cref="NotificationSettings"/>)
        /// </summary>
        /// <param name="projectInfo">The full info of the project</param>
        /// <returns>The operation result</returns>
        ICoreObjectHierarchyResult<IProjectUi> ILoginScopeUi.GetProject(IBaseProjectInfo projectInfo)
        {
            // Runs the base lookup and then narrows its core object to IProjectUi. When the lookup
            // fails and the object is null, the cast still gives null, and the operation code is
            // kept.
            var baseResult = base.GetProject(projectInfo);
            return new CoreObjectHierarchyResult<IProjectUi>(baseResult.OperationCode, (IProjectUi)baseResult.CoreObject);
        }

        /// <summary>
        /// Gets the <see cref="IProjectUi"/> which have the Lk <see cref="Guid"/>
        /// (relatif to the configured <see cref="NotificationSettings"/>)
        /// </summary>
        /// <param name="projectGuid">The Guid of the project</param>
        /// <returns>The operation result</returns>
        ICoreObjectHierarchyResult<IProjectUi> ILoginScopeUi.GetProjectByGuid(Guid projectGuid)
        {
            // Same wrapping as GetProject: the operation code comes from the base result and the
            // project is cast to IProjectUi.
            var result = base.GetProjectByGuid(projectGuid);
            return new CoreObjectHierarchyResult<IProjectUi>(result.OperationCode, (IProjectUi)result.CoreObject);
        }

        /// <summary>
        /// Gets the <see cref="IProjectUi"/> associated with the <see cref="IElevationUi"/> Lk <see cref="Guid"/>
        /// (relatif to the configured <see cref="NotificationSettings"/>)
        /// </summary>
        /// <param name="elevationGuid">The Guid of the elevation</param>
        /// <returns>The operation result</returns>
        ICoreObjectHierarchyResult<IProjectUi> ILoginScopeUi.GetProjectFromElevation(Guid elevationGuid)
        {
            // The base method finds the project that owns the elevation; only the type of the
            // returned object changes here.
            var result = base.GetProjectFromElevation(elevationGuid);
            return new CoreObjectHierarchyResult<IProjectUi>(result.OperationCode, (IProjectUi)result.CoreObject);
        }

        /// <summary>
        /// Gets an existing <see cref="IProjectCenterUi"/> or create a new <see cref="IProjectCenterUi"/> 
        /// for the <see cref="IProjectCenterInfo"/> given
        /// (relatif to the configured <see cref="NotificationSettings"/>)
        /// </summary>
        /// <param name="projectCenterInfo">The info of the project center</param>
        /// <returns>The operation result</returns>
        ICoreObjectResult<IProjectCenterUi> ILoginScopeUi.GetProjectCenter(IProjectCenterInfo projectCenterInfo)
        {
            // The cast holds because the CreateNewInstance overrides below only create
            // ProjectCenterUi objects.
            var baseResult = base.GetProjectCenter(projectCenterInfo);
            return new CoreObjectResult<IProjectCenterUi>(baseResult.OperationCode, (IProjectCenterUi)baseResult.CoreObject);
        }

        #region IRunTimesPojectCenter Members

        /// <summary>
        /// Determine if <see cref="GetRunnablePrograms"/> is authorized
        /// </summary>
        /// <returns>The result of the operation</returns>
        public IOperationInfo CanGetRunnablePrograms()
        {
            // Only asks whether running the program list is allowed; no programs are fetched. The
            // returned restrictions explain a refusal.
            var response = CallService(x =>
            {
                return x.LoginScopeCanGetRunnablePrograms(new LoginScopeCanGetRunnableProgramsRequest()
                {
                    CoreObjectId = Id,
                    UseUi = true
                });
            });
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Gets the runnables for the login scope
        /// </summary>
        /// <returns>The operation result</returns>
        public ILoginRunnableProgramsResult GetRunnablePrograms()
        {
            var response = CallService(x =>
            {
                // The program list comes back as is in the result; items from it are the
                // ILoginRunnableProgram values that CanBeginShow and BeginShow expect.
                return x.GetLoginRunnables(new GetLoginRunnablesRequest()
                {
                    CoreObjectId = Id,
                    UseUi = true
                });
            });
            return new LoginRunnableProgramsResult(response.OperationCode, response.LoginRunnablePrograms);
        }


        /// <summary>
        /// Determine if <see cref="BeginShow"/> is authorized
        /// </summary>
        /// <param name="program">The program to run</param>
        /// <returns>The result of the operation</returns>
        public IOperationInfo CanBeginShow(ILoginRunnableProgram program, IDictionary<string, object> parameters)
        {
            var response = CallService(x =>
            {
                // program and its Category are dereferenced while the request is built, so neither
                // may be null. A null parameters dictionary is sent as an empty one, and a
                // non-null one is copied, so the caller's dictionary is not shared with the
                // request.
                return x.LoginScopeCanBeginShow(new LoginScopeCanBeginShowRequest()
                {
                    CoreObjectId = Id,
                    UseUi = true,
                    ProgramId = program.Id,
                    ProgramCategory = program.Category.Id,
                    Parameters = parameters != null
                    ? new Dictionary<string, object>(parameters)
                    : new Dictionary<string, object>()
                });
            });
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Start the login scope program
        /// </summary>
        /// <param name="program">The <see cref="ILoginRunnableProgram"/> to run</param>
        /// <returns>The operation result</returns>
        public ISynchronizedOperationResult BeginShow(ILoginRunnableProgram program, IDictionary<string, object> parameters)
        {
            var response = CallService(x =>
            {
                // Builds the same request fields as CanBeginShow, so a check and the start that
                // follows it describe the same program and parameters.
                return x.LoginScopeShow(new LoginScopeShowRequest()
                {
                    CoreObjectId = Id,
                    UseUi = true,
                    ProgramId = program.Id,
                    ProgramCategory = program.Category.Id,
                    Parameters = parameters != null
                    ? new Dictionary<string, object>(parameters)
                    : new Dictionary<string, object>()
                });
            });

            // The synchronized operation in this result is the handle that CanEndShow and EndShow
            // need in order to finish the program.
            return new SynchronizedOperationResult(response.OperationCode, response.SynchronizedOperation);
        }


        /// <summary>
        /// Determine if <see cref="EndShow"/> is authorized
        /// </summary>
        /// <param name="synchronizedOperation">The synchronization to end</param>
        /// <returns>The result of the operation</returns>
        public IOperationInfo CanEndShow(ISynchronizedOperation synchronizedOperation)
        {
            var response = CallService(x =>
            {
                // Identifies the running program only by the Guid of its synchronized operation,
                // together with the scope Id.
                return x.LoginScopeCanEndShow(new LoginScopeCanEndShowRequest()
                {
                    CoreObjectId = Id,
                    OperationGuid = synchronizedOperation.Guid,
                    UseUi = true
                });
            });
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// End the login scope program
        /// </summary>
        /// <param name="synchronizedOperation">The <see cref="ISynchronizedOperation"/> to end</param>
        /// <returns>The operation result</returns>
        public Core.ILoginProgramResult EndShow(ISynchronizedOperation synchronizedOperation)
        {
            // From here on the object returned by WaitFor is used instead of the argument, both
            // for the Guid sent to the service and for the final status.
            var awaitedSynchronizedOperation = this.WaitFor(synchronizedOperation);

            var response = CallService(x =>
            {
                return x.LoginScopeEndShow(new LoginScopeEndShowRequest()
                {
                    CoreObjectId = Id,
                    OperationGuid = awaitedSynchronizedOperation.Guid,
                    UseUi = true
                });
            });

            // Success depends only on the awaited operation's status, not on
            // response.OperationCode. A status of Completed gives Success with the returned
            // program data, and any other status gives Failure, even if the end-show request
            // itself succeeded.
            return new LoginProgramResult(awaitedSynchronizedOperation.Status == (int)SynchronizedOperationStatus.Completed ? OperationCode.Success : OperationCode.Failure,
                response.LoginProgramData);
        }


        #endregion

        #region ILoginScopeUi Members

        /// <summary>
        /// Determine if <see cref="SelectProject"/> is authorized
        /// </summary>
        /// <returns>The result of the operation</returns>
        public IOperationInfo CanSelectProject()
        {
            // Same check pattern as the other Can methods, for the select-project dialog.
            var response = CallService(x =>
            {
                return x.LoginScopeCanSelectProject(new LoginScopeCanSelectProjectRequest()
                {
                    CoreObjectId = Id,
                    UseUi = true
                });
            });
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Open the select project dialog box
        /// </summary>
        /// <returns>The operation result</returns>
        public ICoreObjectHierarchyResult<IProjectUi> SelectProject()
        {
            var response = CallService(x =>
            {
                return x.LoginScopeSelectProject(new LoginScopeSelectProjectRequest()
                {
                    CoreObjectId = Id,
                    UseUi = true
                });
            });

            IProjectUi project = null;

            // The service response only names where the chosen project lives, so on success it is
            // turned into local objects. On any other code the project stays null and the code is
            // returned unchanged.
            if (response.OperationCode == OperationCode.Success)
            {
                // Finds or creates the project center from the directory and type in the response.
                // Its operation code is not checked, so a failed lookup shows up as a null object
                // on the next line.
                var projectCenter = (IProjectCenterUi)GetProjectCenter(response.ProjectSource.ProjectDirectory, response.ProjectSource.ProjectType).CoreObject;
                // GetProjectFromLkGuid is reached through the concrete ProjectCenterUi, so this
                // step only works with centers created by the CreateNewInstance overrides.
                var projectInfo = ((ProjectCenterUi)projectCenter).GetProjectFromLkGuid(response.ProjectSource.ProjectGuid);
                project = projectCenter.GetChild(projectInfo).CoreObject;
            }

            return new CoreObjectHierarchyResult<IProjectUi>(response.OperationCode, project);
        }

        /// <summary>
        /// Determine if <see cref="SelectElevation"/> is authorized
        /// </summary>
        /// <returns>The result of the operation</returns>
        public IOperationInfo CanSelectElevation()
        {
            var response = CallService(x =>
            {
                return x.LoginScopeCanSelectElevation(new LoginScopeCanSelectElevationRequest()
                {
                    CoreObjectId = Id,
                    UseUi = true
                });
            });
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Open the select elevation dialog box
        /// </summary>
        /// <returns>The operation result</returns>
        public ICoreObjectHierarchyResult<IElevationUi> SelectElevation()
        {
            var response = CallService(x =>
            {
                return x.LoginScopeSelectElevation(new LoginScopeSelectElevationRequest()
                {
                    CoreObjectId = Id,
                    UseUi = true
                });
            });

            IElevationUi elevation = null;

            // An elevation is only reached through its project and phase, so the project is
            // resolved first, in the same way as in SelectProject.
            if (response.OperationCode == OperationCode.Success)
            {
                var projectCenter = (IProjectCenterUi)GetProjectCenter(response.ElevationSource.ProjectDirectory, response.ElevationSource.ProjectType).CoreObject;
                var projectInfo = ((ProjectCenterUi)projectCenter).GetProjectFromLkGuid(response.ElevationSource.ProjectGuid);
                var project = projectCenter.GetChild(projectInfo).CoreObject;

                // Loads each phase with GetChild in the order of ChildrenInfos and compares the
                // Guids of its elevations, stopping at the first match. Phases checked before the
                // match have already been loaded by then.
                foreach(var phaseInfo in project.ChildrenInfos)
                {
                    var phaseResult = project.GetChild(phaseInfo);

                    foreach(var elevationInfo in phaseResult.CoreObject.ChildrenInfos)
                    {
                        if(elevationInfo.Guid == response.ElevationSource.ElevationGuid)
                        {
                            elevation = phaseResult.CoreObject.GetChild(elevationInfo).CoreObject;
                            // The response code is returned together with the first elevation
                            // whose Guid matches the one in the response.
                            return new CoreObjectHierarchyResult<IElevationUi>(response.OperationCode, elevation);
                        }
                    }
                }
            }

            // Reached on failure, and also when the service reports success but no phase holds an
            // elevation with that Guid; in both cases elevation is null.
            return new CoreObjectHierarchyResult<IElevationUi>(response.OperationCode, elevation);
        }

        #endregion

        /// <summary>
        /// Determine if <see cref="SetApplicationHandle"/> is authorized
        /// </summary>
        /// <param name="uiHandle">The window handle to set</param>
        /// <returns>The result of the operation</returns>
        public IOperationInfo CanSetApplicationHandle(IntPtr uiHandle, bool setAsDefaultHandle = false)
        {
            var response = CallService(x =>
            {
                // ToInt64 turns the native handle into a 64-bit number, so the same request field
                // works in 32-bit and 64-bit processes.
                return x.LoginScopeCanSetApplicationhandle(new LoginScopeCanSetApplicationHandleRequest()
                {
                    CoreObjectId = Id,
                    UiHandle = uiHandle.ToInt64(),
                    SetAsDefaultHandle = setAsDefaultHandle,
                    UseUi = true
                });
            });
            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        /// <summary>
        /// Set a window handle to all the IUi interfaces
        /// </summary>
        /// <param name="uiHandle">The window handle to set</param>
        /// <param name="setAsDefaultHandle">If true, set the handle as default to any instance of this client api</param>
        /// <returns>The operation result</returns>
        public IResult SetApplicationHandle(IntPtr uiHandle, bool setAsDefaultHandle = false)
        {
            var response = CallService(x =>
            {
                // The same handle and flag as in CanSetApplicationHandle. Only the operation code
                // is returned; there are no restrictions to report.
                return x.LoginScopeSetApplicationHandle(new LoginScopeSetApplicationHandleRequest()
                {
                    CoreObjectId = Id,
                    UiHandle = uiHandle.ToInt64(),
                    SetAsDefaultHandle = setAsDefaultHandle,
                    UseUi = true
                });
            });

            return new Result(response.OperationCode);
        }

        /// <summary>
        /// The cast to Exception picks the protected overload. Without it, overload resolution
        /// would choose this more specific ApiException overload again and recurse without end.
        /// </summary>
        public IOperationInfo CanSendStatusReport(Core.Exceptions.ApiException exception)
        {
            return CanSendStatusReport((Exception)exception);
        }

        public IResult SendStatusReport(Core.Exceptions.ApiException exception)
        {
            // This public path always sends the StatusReport type; the protected overload lets
            // other callers choose the type.
            return SendStatusReport(exception, StatusReportType.StatusReport);
        }

        /// <summary>
        /// Builds the same exception parameters that SendStatusReport sends, but leaves out the
        /// report type entry.
        /// </summary>
        protected IOperationInfo CanSendStatusReport(Exception exception)
        {
            var parameters = ExceptionToStatusReport.GetStatusReportParameters(exception);

            var response = CallService(x =>
            {
                return x.LoginScopeCanSendStatusReport(new LoginScopeCanSendStatusReportRequest()
                {
                    CoreObjectId = Id,
                    Parameters = parameters,
                    UseUi = true
                });
            });

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        protected IResult SendStatusReport(Exception exception, StatusReportType statusReportType)
        {
            var parameters = ExceptionToStatusReport.GetStatusReportParameters(exception);
            // Adds the report type to the parameters built from the exception, under a fixed key,
            // with the enum name made independent of the current culture.
            parameters.Add("LOGIN_SCOPE_PROGRAM_STATUS_REPORT_TYPE", Convert.ToString(statusReportType, CultureInfo.InvariantCulture));

            var response = CallService(x =>
            {
                return x.LoginScopeSendStatusReport(new LoginScopeSendStatusReportRequest()
                {
                    CoreObjectId = Id,
                    Parameters = parameters,
                    UseUi = true
                });
            });

            return new Result(response.OperationCode);
        }

        protected override IProjectCenter CreateNewInstance(Guid coreObjectId, IProjectCenterInfo projectCenterInfo)
        {
            // Top-level centers get a null parent and false for the last argument. The nested
            // overload passes its parent and true.
            return new ProjectCenterUi(ServiceFactory, coreObjectId, this, null, projectCenterInfo, false);
        }

        protected override IProjectCenter CreateNewInstance(Guid coreObjectId, IProjectCenter parentProjectCenter, IProjectCenterInfo projectCenterInfo)
        {
            // The parent must be a ProjectCenterUi, which holds when every center comes from these
            // two overrides; any other type throws here.
            return new ProjectCenterUi(ServiceFactory, coreObjectId, this, (ProjectCenterUi)parentProjectCenter, projectCenterInfo, true);
        }

        protected override ICoreObjectResult<IProjectCenter> CreateCoreObjectResult(OperationCode operationCode, IProjectCenter projectCenter)
        {
            // Narrows the center to IProjectCenterUi before wrapping it, so the result carries the
            // UI type. A null center passes the cast.
            return new CoreObjectResult<IProjectCenterUi>(operationCode, (IProjectCenterUi)projectCenter);
        }

        #endregion

        protected override SettingContainer CreateSettingContainer(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId)
        {
            // Gives the base scope the UI setting container for the same service factory and
            // object Id.
            return new SettingContainerUi(serviceFactory, coreObjectId);
        }

        protected override ICoreObjectFactory CreateCoreObjectFactory()
        {
            // The factory is handed this scope, so objects it creates can refer back to the UI
            // scope.
            return new CoreObjectFactoryUi(this);
        }

        /// <summary>
        /// Determine if <see cref="CreateProject()"/> is authorized
        /// </summary>
        /// <returns>The result of the operation</returns>
        public IOperationInfo CanCreateProject()
        {
            // The parameterless pair sends an empty string as ProjectDirectory, so the request
            // names no project center path.
            return CanCreateProject(string.Empty);
        }

        /// <summary>
        /// Open a create project dialog box
        /// </summary>
        /// <returns>The operation result</returns>
        public ICoreObjectHierarchyResult<IProjectUi> CreateProject()
        {
            return CreateProject(string.Empty);
        }

        /// <summary>
        /// Determine if <see cref="CreateProject(IProjectCenterInfo)"/> is authorized
        /// </summary>
        /// <param name="projectCenterInfo">The project center info used to get the path</param>
        /// <returns>The result of the operation</returns>
        public IOperationInfo CanCreateProject(IProjectCenterInfo projectCenterInfo)
        {
            // Both project-center overloads pass GetPath of the info to the private path methods.
            // That way the check and the creation send the same directory.
            return CanCreateProject(projectCenterInfo.GetPath());
        }

        /// <summary>
        /// Create project in the project center information path
        /// </summary>
        /// <param name="projectCenterInfo">The project center information</param>
        /// <returns>The operation result</returns>
        public ICoreObjectHierarchyResult<IProjectUi> CreateProject(IProjectCenterInfo projectCenterInfo)
        {
            return CreateProject(projectCenterInfo.GetPath());
        }

        private IOperationInfo CanCreateProject(string path)
        {
            // The only difference from the other checks is the ProjectDirectory field, which holds
            // the path chosen by the public overloads.
            var response = CallService(x =>
            {
                return x.LoginScopeCanCreateProject(new LoginScopeCanCreateProjectRequest()
                {
                    CoreObjectId = Id,
                    ProjectDirectory = path,
                    UseUi = true
                });
            });

            return new OperationInfo(response.OperationCode, response.Restrictions);
        }

        private ICoreObjectHierarchyResult<IProjectUi> CreateProject(string path)
        {
            var response = CallService(x =>
            {
                return x.LoginScopeCreateProject(new LoginScopeCreateProjectRequest()
                {
                    CoreObjectId = Id,
                    ProjectDirectory = path,
                    UseUi = true
                });
            });

            IProjectUi project = null;

            // On success the new project is resolved from the response's project source with the
            // same three steps as SelectProject. On any other code the project stays null.
            if (response.OperationCode == OperationCode.Success)
            {
                var projectCenter = (IProjectCenterUi)GetProjectCenter(response.ProjectSource.ProjectDirectory, response.ProjectSource.ProjectType).CoreObject;
                var projectInfo = ((ProjectCenterUi)projectCenter).GetProjectFromLkGuid(response.ProjectSource.ProjectGuid);
                project = projectCenter.GetChild(projectInfo).CoreObject;
            }

            return new CoreObjectHierarchyResult<IProjectUi>(response.OperationCode, project);
        }

        protected override IFileHandler CreateFileHandler(IServiceFactory<IApiService> serviceFactory, Guid coreObjectId, ILoginScope parent)
        {
            // The parent is cast to ILoginScopeUi, which this class implements, and the result is
            // the FileHandlerUi that the FileHandler property above depends on.
            return new FileHandlerUi(serviceFactory, coreObjectId, (ILoginScopeUi)parent);
        }


        /// <summary>
        /// Logout
        /// </summary>
        /// <returns>The operation result</returns>
        IResult ILoginScopeUi.Logout()
        {
            // Sends only the scope Id and the UI flag. Nothing in this class is reset here, and
            // the caller gets back only the operation code.
            var response = this.CallService(service => service.LoginScopeLogout(new LoginScopeLogoutRequest()
            {
                CoreObjectId = this.Id,
                UseUi = true
            }));

            return new Result(response.OperationCode);
        }
    }
}
