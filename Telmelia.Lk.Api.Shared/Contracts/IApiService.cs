/*
 * Declares the WCF service contract that clients use to drive a remote object model: a login
 * scope, project centers and their containers, projects, phases, elevations, document and address
 * containers, settings, element pricelist configurators, file handlers and a search agent. Many
 * actions come as two request-reply operations, a Can check and the action, and longer work is
 * split into Begin and End operations that a client calls in turn. Bulk data moves through generic
 * wrappers: downloads take MessageRequest and return StreamedMessageResponse, and uploads take
 * StreamedMessageRequest and return MessageResponse. The events and the two microservice methods
 * have no OperationContract, so only in-process code can reach them.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading.Tasks;

using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Shared.Contracts
{
    /// <summary>
    /// ServiceContract has no Name or Namespace here, so WCF derives the contract name from the
    /// interface name and uses its default namespace. Each operation's action is built from these
    /// and the method name, so renaming the interface or any method changes the wire contract and
    /// breaks clients compiled against the old one.
    /// </summary>
    [ServiceContract]
    internal interface IApiService
    {
        /// <summary>
        /// WCF builds the contract only from members marked OperationContract and ignores events.
        /// Closed is therefore never sent to remote clients; only code holding the implementing
        /// object can subscribe to it.
        /// </summary>
        event EventHandler Closed;
        /// <summary>
        /// Like Closed, this event is not part of the wire contract. Only in-process subscribers
        /// see it, and they receive the ClientConnectedEventArgs instance the implementation
        /// supplies.
        /// </summary>
        event EventHandler<ClientConnectedEventArgs> ClientConnected;

#region callback service

        /// <summary>
        /// Connect returns void but does not set IsOneWay, so it is still a request-reply
        /// operation. The caller waits for the service to finish and receives any fault, instead of
        /// sending and moving on.
        /// </summary>
        [OperationContract]
        void Connect(ConnectRequest request);

        /// <summary>
        /// Takes the same ConnectRequest type as Connect, so a field added to that type for one
        /// operation also appears in the other's message. Unlike Connect, it returns a BaseResponse
        /// for the caller to inspect.
        /// </summary>
        [OperationContract]
        BaseResponse SetParentProcessId(ConnectRequest request);

#endregion
#region service

        /// <summary>
        /// Takes no request object, so the call cannot carry arguments. Adding a parameter later
        /// changes the message shape for every existing client. The BaseResponse, or a fault, is
        /// the caller's only result.
        /// </summary>
        [OperationContract]
        BaseResponse Shutdown();
        /// <summary>
        /// Restart has the same shape as Shutdown: no input and a BaseResponse back, so any options
        /// would need a new request type and a changed signature.
        /// </summary>
        [OperationContract]
        BaseResponse Restart();

        /// <summary>
        /// Ping carries no payload either way. A normal reply shows only that the channel and the
        /// service's dispatching work; it says nothing about the state of any object behind the
        /// other operations.
        /// </summary>
        [OperationContract]
        BaseResponse Ping();

        /// <summary>
        /// The dedicated request and response types keep the compatibility check's messages
        /// separate from every other operation's, so fields can be added here without touching
        /// other messages.
        /// </summary>
        [OperationContract]
        CheckCompatibilityResponse CheckCompatibility(CheckCompatibilityRequest request);

        /// <summary>
        /// CanDispose and DisposeCoreObject are separate round trips, and nothing in this contract
        /// makes a client call the check before the action or keeps state unchanged between the two
        /// calls.
        /// </summary>
        [OperationContract]
        CanDisposeResponse CanDispose(CanDisposeRequest request);

        /// <summary>
        /// Has the same request-per-operation shape as the rest of the contract. The disposal
        /// happens on the service side, and the outcome reaches the client only through
        /// DisposeCoreObjectResponse or a fault.
        /// </summary>
        [OperationContract]
        DisposeCoreObjectResponse DisposeCoreObject(DisposeCoreObjectRequest request);

        /// <summary>
        /// Follows the same typed request and response shape, so this result is independent of the
        /// login-scope operations below in the message contract.
        /// </summary>
        [OperationContract]
        GetSynchronizationsResponse GetSynchronizations(GetSynchronizationsRequest request);

        /// <summary>
        /// Takes no request, like Shutdown and Ping, and is the only operation here that returns
        /// ServiceUriResponse.
        /// </summary>
        [OperationContract]
        ServiceUriResponse GetImageServiceUri();

        /// <summary>
        /// Has no OperationContract, so WCF leaves it out of the contract. Only in-process callers
        /// can invoke it, and the bool is passed as a plain argument rather than in a request
        /// message.
        /// </summary>
        void StartMicroservices(bool disableUIServices);
        /// <summary>
        /// Also outside the wire contract. The arguments arrive as any IEnumerable&lt;string&gt;
        /// sequence, including an empty one, together with a separate executable name string.
        /// </summary>
        void InitializeMbioeWizardMicroservice(IEnumerable<string> apiArguments, string mbioeExecutableName);

#endregion
#region loginScope

        /// <summary>
        /// Every operation sits flat on this one contract, so the owner prefix in each name
        /// (LoginScope, ProjectCenter, Project, Phase, Elevation and others) keeps names unique.
        /// WCF rejects a contract in which two operations share a name.
        /// </summary>
        [OperationContract]
        LoginScopeCanGetRunnableProgramsResponse LoginScopeCanGetRunnablePrograms(LoginScopeCanGetRunnableProgramsRequest request);

        /// <summary>
        /// Returns runnables through its own response type. The matching check,
        /// LoginScopeCanGetRunnablePrograms, is a separate call with its own message pair and is
        /// not bound to this one.
        /// </summary>
        [OperationContract]
        GetLoginRunnablesResponse GetLoginRunnables(GetLoginRunnablesRequest request);

        /// <summary>
        /// The method name carries the LoginScope prefix while its message types are named
        /// GetLoginScopeProjectCenterInfos. The wire action follows the method name, not the type
        /// names.
        /// </summary>
        [OperationContract]
        GetLoginScopeProjectCenterInfosResponse LoginScopeGetProjectCenterInfos(GetLoginScopeProjectCenterInfosRequest request);

        /// <summary>
        /// Has no owner prefix in its name, so uniqueness across the contract depends on this full
        /// name staying distinct from the ProjectCenterContainer operations further down.
        /// </summary>
        [OperationContract]
        GetProjectCenterContainerInfosResponse GetProjectCenterContainerInfos(GetProjectCenterContainerInfosRequest request);

        /// <summary>
        /// This Can check pairs with GetRecentProjectInfos below, and the Begin and End operations
        /// that follow cover the same data in two steps.
        /// </summary>
        [OperationContract]
        LoginScopeCanGetRecentProjectsResponse LoginScopeCanGetRecentProjects(LoginScopeCanGetRecentProjectsRequest request);

        /// <summary>
        /// Part of a single-call form. The Begin and End operations after it split the same
        /// retrieval into separate round trips, each with its own Can check.
        /// </summary>
        [OperationContract]
        GetRecentProjectInfosResponse GetRecentProjectInfos(GetRecentProjectInfosRequest request);

        /// <summary>
        /// Begins the LoginScopeGetRecentProjects-method.
        /// </summary>
        [OperationContract]
        LoginScopeCanBeginGetRecentProjectsResponse LoginScopeCanBeginGetRecentProjects(LoginScopeCanBeginGetRecentProjectsRequest request);
        /// <summary>
        /// Begins the LoginScopeGetRecentProjects-method.
        /// </summary>
        [OperationContract]
        LoginScopeBeginGetRecentProjectsResponse LoginScopeBeginGetRecentProjects(LoginScopeBeginGetRecentProjectsRequest request);

        /// <summary>
        /// Ends the LoginScopeGetRecentProjects-method.
        /// </summary>
        [OperationContract]
        LoginScopeCanEndGetRecentProjectsResponse LoginScopeCanEndGetRecentProjects(LoginScopeCanEndGetRecentProjectsRequest request);
        /// <summary>
        /// Ends the LoginScopeGetRecentProjects-method.
        /// </summary>
        [OperationContract]
        LoginScopeEndGetRecentProjectsResponse LoginScopeEndGetRecentProjects(LoginScopeEndGetRecentProjectsRequest request);

        /// <summary>
        /// A plain info query without a Can counterpart in this group. Its request type decides
        /// which projects are described.
        /// </summary>
        [OperationContract]
        GetProjectInfosResponse GetProjectInfos(GetProjectInfosRequest request);

        /// <summary>
        /// Named with the ProjectCenter prefix although it sits in the login-scope region. The
        /// region markers only group the source and have no effect on the contract.
        /// </summary>
        [OperationContract]
        ProjectCenterGetProjectInfoResponse ProjectCenterGetProjectInfo(ProjectCenterGetProjectInfoRequest request);

        /// <summary>
        /// Looks a project up by its GUID. The check LoginScopeCanGetProjectByGuid carries a
        /// different prefix, so the pair cannot be found by a shared prefix.
        /// </summary>
        [OperationContract]
        GetProjectByProjectGuidResponse GetProjectByProjectGuid(GetProjectByProjectGuidRequest request);

        /// <summary>
        /// This check is paired with GetProjectByProjectGuid above. As with every Can check here, a
        /// positive answer does not reserve anything for the later call.
        /// </summary>
        [OperationContract]
        LoginScopeCanGetProjectByGuidResponse LoginScopeCanGetProjectByGuid(LoginScopeCanGetProjectByGuidRequest request);

        /// <summary>
        /// The Get…Infos queries for phases, elevations, elevation instances and project
        /// information each take their own request type, so the input for each level can differ.
        /// </summary>
        [OperationContract]
        GetPhaseInfosResponse GetPhaseInfos(GetPhaseInfosRequest request);

        [OperationContract]
        GetElevationInfosResponse GetElevationInfos(GetElevationInfosRequest request);

        [OperationContract]
        GetElevationInstanceInfosResponse GetElevationInstanceInfos(GetElevationInstanceInfosRequest request);

        [OperationContract]
        GetProjectInformationInfosResponse GetProjectInformationInfos(GetProjectInformationInfosRequest request);

        /// <summary>
        /// Login comes in two forms, plain and with arguments, each with its own Can check. These
        /// are four separate operations with unrelated message types.
        /// </summary>
        [OperationContract]
        ServiceProxyCanLoginResponse ServiceProxyCanLogin(ServiceProxyCanLoginRequest request);
        
        /// <summary>
        /// Login returns a LoginResponse and takes a LoginRequest. Any credential data travels
        /// inside that request message, so the binding's security settings decide how it is
        /// protected on the wire.
        /// </summary>
        [OperationContract]
        LoginResponse Login(LoginRequest request);

        /// <summary>
        /// This check takes its own request type and does not share a type with
        /// ServiceProxyCanLogin, so the two checks can require different inputs.
        /// </summary>
        [OperationContract]
        ServiceProxyCanLoginWithArgumentsResponse ServiceProxyCanLoginWithArguments(ServiceProxyCanLoginWithArgumentsRequest request);

        /// <summary>
        /// The argument-based login variant. It must keep this exact name, because renaming it
        /// would change its wire action.
        /// </summary>
        [OperationContract]
        LoginWithArgumentsResponse LoginWithArguments(LoginWithArgumentsRequest request);

        /// <summary>
        /// A query under the ServiceProxy prefix rather than LoginScope, with its own message pair.
        /// </summary>
        [OperationContract]
        ServiceProxyGetDefaultLanguageResponse ServiceProxyGetDefaultLanguage(ServiceProxyGetDefaultLanguageRequest request);

        /// <summary>
        /// The response type is named LoginScopeCoreObjectResponse rather than after the method. A
        /// client must still call the operation by its method name, LoginScopeGetChild.
        /// </summary>
        [OperationContract]
        LoginScopeCoreObjectResponse LoginScopeGetChild(LoginScopeCoreObjectRequest request);

        /// <summary>
        /// The check for LoginScopeGetChild. The pairing exists only by naming convention; no
        /// attribute links the two operations.
        /// </summary>
        [OperationContract]
        LoginScopeCanGetChildResponse LoginScopeCanGetChild(LoginScopeCanGetChildRequest request);

        /// <summary>
        /// Returns the project center through its own response type. The companion check follows
        /// it, so the order in the source has no meaning for the contract.
        /// </summary>
        [OperationContract]
        LoginScopeGetProjectCenterResponse LoginScopeGetProjectCenter(LoginScopeGetProjectCenterRequest request);

        [OperationContract]
        LoginScopeCanGetProjectCenterResponse LoginScopeCanGetProjectCenter(LoginScopeCanGetProjectCenterRequest request);

        /// <summary>
        /// GetProject, GetPhase, GetElevation and GetElevationInstance drill down one level each.
        /// Their checks are named after the parent (ProjectCenter, Project, Phase, Elevation) with
        /// CanGetChild.
        /// </summary>
        [OperationContract]
        GetProjectResponse GetProject(GetProjectRequest request);

        /// <summary>
        /// Checks whether the project center can return a child. The operation it guards is
        /// GetProject above, which carries no ProjectCenter prefix.
        /// </summary>
        [OperationContract]
        ProjectCenterCanGetChildResponse ProjectCenterCanGetChild(ProjectCenterCanGetChildRequest request);

        [OperationContract]
        GetPhaseResponse GetPhase(GetPhaseRequest request);

        [OperationContract]
        ProjectCanGetChildResponse ProjectCanGetChild(ProjectCanGetChildRequest request);

        /// <summary>
        /// Returns several children in one call, next to the single-child operations. A matching
        /// ProjectCanGetChildren check follows.
        /// </summary>
        [OperationContract]
        ProjectGetChildrenResponse ProjectGetChildren(ProjectGetChildrenRequest request);

        [OperationContract]
        ProjectCanGetChildrenResponse ProjectCanGetChildren(ProjectCanGetChildrenRequest request);

        /// <summary>
        /// LivingChildrenInfos operations exist for the login scope, project center, project,
        /// phase, elevation and project center container. Each takes its own request type.
        /// </summary>
        [OperationContract]
        ProjectGetLivingChildrenInfosResponse ProjectGetLivingChildrenInfos(ProjectGetLivingChildrenInfosRequest request);

        [OperationContract]
        GetElevationResponse GetElevation(GetElevationRequest request);

        [OperationContract]
        PhaseCanGetChildResponse PhaseCanGetChild(PhaseCanGetChildRequest request);

        [OperationContract]
        PhaseGetChildrenResponse PhaseGetChildren(PhaseGetChildrenRequest request);

        /// <summary>
        /// Returns information about main elevations only, as a query separate from
        /// PhaseGetChildren and PhaseGetLivingChildrenInfos.
        /// </summary>
        [OperationContract]
        PhaseGetMainElevationInfosResponse PhaseGetMainElevationInfos(PhaseGetMainElevationInfosRequest request);

        [OperationContract]
        PhaseCanGetChildrenResponse PhaseCanGetChildren(PhaseCanGetChildrenRequest request);

        [OperationContract]
        PhaseGetLivingChildrenInfosResponse PhaseGetLivingChildrenInfos(PhaseGetLivingChildrenInfosRequest request);

        /// <summary>
        /// Fetches a single elevation instance. Its guard is ElevationCanGetChild below, named
        /// after the parent level.
        /// </summary>
        [OperationContract]
        GetElevationInstanceResponse GetElevationInstance(GetElevationInstanceRequest request);

        [OperationContract]
        ElevationGetChildrenResponse ElevationGetChildren(ElevationGetChildrenRequest request);

        [OperationContract]
        ElevationCanGetChildResponse ElevationCanGetChild(ElevationCanGetChildRequest request);

        [OperationContract]
        GetDocumentContainerResponse GetDocumentContainer(GetDocumentContainerRequest request);

        [OperationContract]
        GetAddressContainerResponse GetAddressContainer(GetAddressContainerRequest request);

        /// <summary>
        /// The method name is written ServiceProxyCanGetPrograminformation with a lowercase i, and
        /// that exact spelling is the wire operation name. Its message types use
        /// ProgramInformation.
        /// </summary>
        [OperationContract]
        ServiceProxyCanGetProgramInformationResponse ServiceProxyCanGetPrograminformation(ServiceProxyCanGetProgramInformationRequest request);

        /// <summary>
        /// Retrieves program information. It is paired by convention with the differently cased
        /// check above.
        /// </summary>
        [OperationContract]
        GetProgramInformationResponse GetProgramInformation(GetProgramInformationRequest request);

        [OperationContract]
        LoginScopeCanGetElementTypesResponse LoginScopeCanGetElementTypes(LoginScopeCanGetElementTypesRequest request);

        [OperationContract]
        LoginScopeGetElementTypesResponse LoginScopeGetElementTypes(LoginScopeGetElementTypesRequest request);

        /// <summary>
        /// Resolves a project from an elevation. Its check below has a method name that differs
        /// from its message type names.
        /// </summary>
        [OperationContract]
        LoginScopeGetProjectFromElevationResponse LoginScopeGetProjectFromElevation(LoginScopeGetProjectFromElevationRequest request);

        /// <summary>
        /// The method is named LoginScopeCanGetprojectFromElevationGuid while its types are
        /// LoginScopeCanGetProjectFromElevation. The wire action follows this method spelling
        /// exactly.
        /// </summary>
        [OperationContract]
        LoginScopeCanGetProjectFromElevationResponse LoginScopeCanGetprojectFromElevationGuid(LoginScopeCanGetProjectFromElevationRequest request);

        [OperationContract]
        LoginScopeCanGetLanguagesResponse LoginScopeCanGetLanguages(LoginScopeCanGetLanguagesRequest request);

        [OperationContract]
        LoginScopeGetLanguagesResponse LoginScopeGetLanguages(LoginScopeGetLanguagesRequest request);

        /// <summary>
        /// Returns living-children information at login-scope level, alongside the similar queries
        /// on the lower levels.
        /// </summary>
        [OperationContract]
        LoginScopeGetLivingChildrenInfosResponse LoginScopeGetLivingChildrenInfos(LoginScopeGetLivingChildrenInfosRequest request);

        /// <summary>
        /// GetTranslation has no owner prefix or Can check. It is one plain request-reply call.
        /// </summary>
        [OperationContract]
        GetTranslationResponse GetTranslation(GetTranslationRequest request);

        /// <summary>
        /// Project selection is a Can and action pair; the elevation-selection pair documented
        /// below follows the same shape.
        /// </summary>
        [OperationContract]
        LoginScopeCanSelectProjectResponse LoginScopeCanSelectProject(LoginScopeCanSelectProjectRequest request);

        /// <summary>
        /// Selects a project through its own request type. Nothing here ties it to the earlier
        /// LoginScopeCanSelectProject call.
        /// </summary>
        [OperationContract]
        LoginScopeSelectProjectResponse LoginScopeSelectProject(LoginScopeSelectProjectRequest request);

        /// <summary>
        /// Checks if opening a flex carport (or other new projects) is possible, e.g. if a ‘older’ version of an elevation instance of a flex carport is opened, or the language version is incompatible.
        /// </summary>
        [OperationContract]
        LoginScopeCanSelectElevationResponse LoginScopeCanSelectElevation(LoginScopeCanSelectElevationRequest request);

        /// <summary>
        /// Opens a Flex Carport Projekt (or other new projects) with the requested elevation instance
        /// </summary>
        [OperationContract]
        LoginScopeSelectElevationResponse LoginScopeSelectElevation(LoginScopeSelectElevationRequest request);

        /// <summary>
        /// Checks if the passed in standard exchange infos have been requested
        /// </summary>
        [OperationContract]
        LoginScopeCanIsExportNeededResponse LoginScopeCanIsExportNeeded(LoginScopeCanIsExportNeededRequest request);

        /// <summary>
        /// Returns an Object Guid list with the passed in standard exchange infos have been requested
        /// </summary>
        [OperationContract]
        LoginScopeIsExportNeededResponse LoginScopeIsExportNeeded(LoginScopeIsExportNeededRequest request);

        /// <summary>
        /// Checks if export (of additional information) is currently possible (e.g. it might not be possible in a simple/complex estimation mode).
        /// </summary>
        [OperationContract]
        LoginScopeCanGetExportResponse LoginScopeCanGetExport(LoginScopeCanGetExportRequest request);

        /// <summary>
        /// Exports the additional information for a flex carport (or other new projects) for a stream (e.g. an e-mail).
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<LoginScopeGetExportResponse> LoginScopeGetExport(MessageRequest<LoginScopeGetExportRequest> request);

        /// <summary>
        /// Checks if obtaining a glass price is currently possible (e.g. it might not be possible in reporting mode).
        /// </summary>
        [OperationContract]
        LoginScopeCanGetGlassPriceResponse LoginScopeCanGetGlassPrice(LoginScopeCanGetGlassPriceRequest request);

        /// <summary>
        /// Retrieves the glass data (prices).
        /// </summary>
        [OperationContract]
        LoginScopeGetGlassPriceResponse LoginScopeGetGlassPrice(LoginScopeGetGlassPriceRequest request);

        /// <summary>
        /// Checks if obtaining processing (including configuration) statuses for elevations of a phase is currently possible (e.g. it might not be possible in reporting mode).
        /// </summary>
        [OperationContract]
        LoginScopeCanGetElevationProcessingStatusesResponse LoginScopeCanGetElevationProcessingStatuses(LoginScopeCanGetElevationProcessingStatusesRequest request);

        /// <summary>
        /// Retrieves (processing and configuration) statuses for elevations of a phase.
        /// </summary>
        [OperationContract]
        LoginScopeGetElevationProcessingStatusesResponse LoginScopeGetElevationProcessingStatuses(LoginScopeGetElevationProcessingStatusesRequest request);

        /// <summary>
        /// Begins the LoginScopeShow-method.
        /// </summary>
        [OperationContract]
        LoginScopeCanBeginShowResponse LoginScopeCanBeginShow(LoginScopeCanBeginShowRequest request);

        /// <summary>
        /// Begins the LoginScopeShow-method.
        /// </summary>
        [OperationContract]
        LoginScopeShowResponse LoginScopeShow(LoginScopeShowRequest request);

        /// <summary>
        /// Ends the LoginScopeShow-method.
        /// </summary>
        [OperationContract]
        LoginScopeCanEndShowResponse LoginScopeCanEndShow(LoginScopeCanEndShowRequest request);

        /// <summary>
        /// Ends the LoginScopeShow-method.
        /// </summary>
        [OperationContract]
        LoginScopeEndShowResponse LoginScopeEndShow(LoginScopeEndShowRequest request);

        /// <summary>
        /// Returns the OIDC token if the client is authenticated with a token.
        /// </summary>
        [OperationContract]
        LoginScopeGetOidcTokenResponse LoginScopeGetOidcToken(LoginScopeGetOidcTokenRequest request);

        /// <summary>
        /// Settings access starts here with obtaining the settings container. The following
        /// SettingContainer operations act on settings through their own request types.
        /// </summary>
        [OperationContract]
        GetSettingsContainerResponse GetSettingsContainer(GetSettingsContainerRequest request);

        /// <summary>
        /// Read operations come in single-value and whole-set forms, each with its own check:
        /// CanGetSettingValue pairs with GetSettingValue and CanGetSettings with GetSettings.
        /// </summary>
        [OperationContract]
        SettingContainerCanGetSettingValueResponse SettingContainerCanGetSettingValue(SettingContainerCanGetSettingValueRequest request);

        [OperationContract]
        SettingContainerGetSettingValueResponse SettingContainerGetSettingValue(SettingContainerGetSettingValueRequest request);

        [OperationContract]
        SettingContainerCanGetSettingsResponse SettingContainerCanGetSettings(SettingContainerCanGetSettingsRequest request);

        [OperationContract]
        SettingContainerGetSettingsResponse SettingContainerGetSettings(SettingContainerGetSettingsRequest request);

        /// <summary>
        /// The method name begins with SettingsContainer (plural), while the action below begins
        /// with SettingContainer. Both spellings are wire names and must be kept as written.
        /// </summary>
        [OperationContract]
        SettingContainerCanSetSettingValueResponse SettingsContainerCanSetSettingValue(SettingsContainerCanSetSettingValueRequest request);

        /// <summary>
        /// Writes one setting value. Its check is SettingsContainerCanSetSettingValue above,
        /// despite the different prefix.
        /// </summary>
        [OperationContract]
        SettingContainerSetSettingValueResponse SettingContainerSetSettingValue(SettingContainerSetSettingValueRequest request);



        /// <summary>
        /// Gets the container that the ElementPricelistContainer operations later in this contract
        /// then work with.
        /// </summary>
        [OperationContract]
        LoginScopeGetElementPricelistContainerResponse LoginScopeGetElementPricelistContainer(LoginScopeGetElementPricelistContainerRequest request);

        /// <summary>
        /// Gets the container that EstimationDataSetContainerGetChildrenData at the end of this
        /// contract reads from.
        /// </summary>
        [OperationContract]
        LoginScopeGetEstimationDataSetContainerResponse LoginScopeGetEstimationDataSetContainer(LoginScopeGetEstimationDataSetContainerRequest request);

        /// <summary>
        /// Runtime-information access is a Can and action pair, like most login-scope queries.
        /// </summary>
        [OperationContract]
        LoginScopeCanGetProgramRuntimeInformationResponse LoginScopeCanGetProgramRuntimeInformation(LoginScopeCanGetProgramRuntimeInformationRequest request);

        [OperationContract]
        LoginScopeGetProgramRuntimeInformationResponse LoginScopeGetProgramRuntimeInformation(LoginScopeGetProgramRuntimeInformationRequest request);

        /// <summary>
        /// Unlike its neighbours, license information has no Can check operation in this contract;
        /// the single call returns it.
        /// </summary>
        [OperationContract]
        LoginScopeGetLicenseInformationResponse LoginScopeGetLicenseInformation(LoginScopeGetLicenseInformationRequest request);

        /// <summary>
        /// Checks if an application handle can be set.
        /// </summary>
        [OperationContract]
        LoginScopeCanSetApplicationhandleResponse LoginScopeCanSetApplicationhandle(LoginScopeCanSetApplicationHandleRequest request);

        /// <summary>
        /// Sets the application handle in the LOGIN API.
        /// </summary>
        [OperationContract]
        LoginScopeSetApplicationHandleResponse LoginScopeSetApplicationHandle(LoginScopeSetApplicationHandleRequest request);

        /// <summary>
        /// Checks if obtaining statistical information about resource usage by programs is currently possible (e.g. it might not be possible in reporting mode).
        /// </summary>
        [OperationContract]
        LoginScopeCanSendStatusReportResponse LoginScopeCanSendStatusReport(LoginScopeCanSendStatusReportRequest request);
        /// <summary>
        /// Request statistical information about resource usage by programs.
        /// </summary>
        [OperationContract]
        LoginScopeSendStatusReportResponse LoginScopeSendStatusReport(LoginScopeSendStatusReportRequest request);

        /// <summary>
        /// Creates an information report in one call, separate from the status-report pair above.
        /// </summary>
        [OperationContract]
        LoginScopeCreateInformationReportResponse LoginScopeCreateInformationReport(LoginScopeCreateInformationReportRequest request);

        /// <summary>
        /// Returns configuration properties. The ConfigurationProperties operations further down
        /// read, write and save them.
        /// </summary>
        [OperationContract]
        GetConfigurationPropertiesResponse GetConfigurationProperties(GetConfigurationPropertiesRequest request);

        [OperationContract]
        LoginScopeCanGetUserInformationResponse LoginScopeCanGetUserInformation(LoginScopeCanGetUserInformationRequest request);

        [OperationContract]
        LoginScopeGetUserInformationResponse LoginScopeGetUserInformation(LoginScopeGetUserInformationRequest request);

        /// <summary>
        /// Recent CAD drawings follow the same three forms as recent projects: a single Get, then
        /// separate Begin and End operations, each with its own check.
        /// </summary>
        [OperationContract]
        LoginScopeCanGetRecentCadDrawingsResponse LoginScopeCanGetRecentCadDrawings(LoginScopeCanGetRecentCadDrawingsRequest request);

        [OperationContract]
        LoginScopeGetRecentCadDrawingsResponse LoginScopeGetRecentCadDrawings(LoginScopeGetRecentCadDrawingsRequest request);

        /// <summary>
        /// These Begin and End operations are ordinary synchronous request-reply calls with typed
        /// messages. They are not WCF's IAsyncResult-based asynchronous pattern, so WCF does not
        /// pair them; the client must call Begin and later End itself.
        /// </summary>
        [OperationContract]
        LoginScopeCanBeginGetRecentCadDrawingsResponse LoginScopeCanBeginGetRecentCadDrawings(LoginScopeCanBeginGetRecentCadDrawingsRequest request);

        [OperationContract]
        LoginScopeBeginGetRecentCadDrawingsResponse LoginScopeBeginGetRecentCadDrawings(LoginScopeBeginGetRecentCadDrawingsRequest request);

        [OperationContract]
        LoginScopeCanEndGetRecentCadDrawingsResponse LoginScopeCanEndGetRecentCadDrawings(LoginScopeCanEndGetRecentCadDrawingsRequest request);

        /// <summary>
        /// Ends the split retrieval. Matching it to an earlier Begin depends on data in the request
        /// and on service state, not on anything WCF tracks.
        /// </summary>
        [OperationContract]
        LoginScopeEndGetRecentCadDrawingsResponse LoginScopeEndGetRecentCadDrawings(LoginScopeEndGetRecentCadDrawingsRequest request);

        /// <summary>
        /// Project creation is a Can and action pair. The created project reaches the client only
        /// through LoginScopeCreateProjectResponse.
        /// </summary>
        [OperationContract]
        LoginScopeCanCreateProjectResponse LoginScopeCanCreateProject(LoginScopeCanCreateProjectRequest request);

        [OperationContract]
        LoginScopeCreateProjectResponse LoginScopeCreateProject(LoginScopeCreateProjectRequest request);

        /// <summary>
        /// Returns the file handler that the FileHandler operations near the end of this contract
        /// act on.
        /// </summary>
        [OperationContract]
        LoginScopeGetFileHandlerResponse LoginScopeGetFileHandler(LoginScopeGetFileHandlerRequest request);

        /// <summary>
        /// A setter with no Can check or matching getter in this contract.
        /// </summary>
        [OperationContract]
        LoginScopeSetIsAutomaticProjectHistoryResponse LoginScopeSetIsAutomaticProjectHistory(LoginScopeSetIsAutomaticProjectHistoryRequest request);

        /// <summary>
        /// Set and get for showing archived projects are two separate operations with independent
        /// message types.
        /// </summary>
        [OperationContract]
        LoginScopeSetShowArchivedProjectsResponse LoginScopeSetShowArchivedProjects(LoginScopeSetShowArchivedProjectsRequest request);

        [OperationContract]
        LoginScopeGetShowArchivedProjectsResponse LoginScopeGetShowArchivedProjects(LoginScopeGetShowArchivedProjectsRequest request);

        /// <summary>
        /// Adds a project to the history. Its check LoginScopeCanAddProjectToHistory is declared
        /// after it.
        /// </summary>
        [OperationContract]
        LoginScopeAddProjectToHistoryResponse LoginScopeAddProjectToHistory(LoginScopeAddProjectToHistoryRequest request);

        [OperationContract]
        LoginScopeCanAddProjectToHistoryResponse LoginScopeCanAddProjectToHistory(LoginScopeCanAddProjectToHistoryRequest request);

        /// <summary>
        /// Returns the search agent used by the SearchAgent Begin and End find operations further
        /// down.
        /// </summary>
        [OperationContract]
        LoginScopeGetSearchAgentResponse LoginScopeGetSearchAgent(LoginScopeGetSearchAgentRequest request);

        /// <summary>
        /// Logout is guarded like login. Whatever session state the service keeps is ended by
        /// LoginScopeLogout, not by closing the WCF channel through this contract.
        /// </summary>
        [OperationContract]
        LoginScopeCanLogoutResponse LoginScopeCanLogout(LoginScopeCanLogoutRequest request);

        /// <summary>
        /// The last login-scope operation. Calls that depend on a login afterwards are governed by
        /// service behaviour that does not appear in this contract.
        /// </summary>
        [OperationContract]
        LoginScopeLogoutResponse LoginScopeLogout(LoginScopeLogoutRequest request);
#endregion

#region projectCenter
        /// <summary>
        /// Each owner level (login scope, project center, project, phase, elevation, document
        /// container, project information container, file handler) has its own SetApplicationHandle
        /// operations with distinct types.
        /// </summary>
        [OperationContract]
        ProjectCenterCanSetApplicationHandleResponse ProjectCenterCanSetApplicationHandle(ProjectCenterCanSetApplicationHandleRequest request);

        /// <summary>
        /// Sets an application handle.
        /// </summary>
        [OperationContract]
        ProjectCenterSetApplicationHandleResponse ProjectCenterSetApplicationHandle(ProjectCenterSetApplicationHandleRequest request);

        /// <summary>
        /// Living-children information for a project center, with message types separate from the
        /// container-level query below.
        /// </summary>
        [OperationContract]
        ProjectCenterGetLivingChildrenInfosResponse ProjectCenterGetLivingChildrenInfos(ProjectCenterGetLivingChildrenInfosRequest request);

        /// <summary>
        /// Child creation exists for the project center container and for the project center, as
        /// separate operations with their own checks.
        /// </summary>
        [OperationContract]
        ProjectCenterContainerCreateChildResponse ProjectCenterContainerCreateChild(ProjectCenterContainerCreateChildRequest request);

        /// <summary>
        /// Creates a child in a project center. ProjectCenterCanCreateChild, declared next, is its
        /// guard by naming only.
        /// </summary>
        [OperationContract]
        ProjectCenterCreateChildResponse ProjectCenterCreateChild(ProjectCenterCreateChildRequest request);

        [OperationContract]
        ProjectCenterCanCreateChildResponse ProjectCenterCanCreateChild(ProjectCenterCanCreateChildRequest request);

        [OperationContract]
        GetProjectCenterContainerResponse GetProjectCenterContainer(GetProjectCenterContainerRequest request);

        /// <summary>
        /// Deletion comes in single-child container and multi-child project center forms. Each has
        /// a distinct check.
        /// </summary>
        [OperationContract]
        ProjectCenterContainerDeleteChildResponse ProjectCenterContainerDeleteChild(ProjectCenterContainerDeleteChildRequest request);

        [OperationContract]
        ProjectCenterContainerCanCreateChildResponse ProjectCenterContainerCanCreateChild(ProjectCenterContainerCanCreateChildRequest request);

        [OperationContract]
        ProjectCenterContainerCanDeleteChildResponse ProjectCenterContainerCanDeleteChild(ProjectCenterContainerCanDeleteChildRequest request);

        /// <summary>
        /// The check for bulk deletion. A single call covers every child named in the request.
        /// </summary>
        [OperationContract]
        ProjectCenterCanDeleteChildrenResponse ProjectCenterCanDeleteChildren(ProjectCenterCanDeleteChildrenRequest request);

        /// <summary>
        /// Deletes several children in one request-reply call. Whether a partial failure is
        /// reported per item depends on the response type.
        /// </summary>
        [OperationContract]
        ProjectCenterDeleteChildrenResponse ProjectCenterDeleteChildren(ProjectCenterDeleteChildrenRequest request);

        /// <summary>
        /// Archiving is a Can and action pair. Archived projects' visibility is toggled by
        /// LoginScopeSetShowArchivedProjects.
        /// </summary>
        [OperationContract]
        ProjectCenterCanArchiveChildResponse ProjectCenterCanArchiveChild(ProjectCenterCanArchiveChildRequest request);

        [OperationContract]
        ProjectCenterArchiveChildResponse ProjectCenterArchiveChild(ProjectCenterArchiveChildRequest request);

        /// <summary>
        /// Move and copy follow the From naming: the operation runs on the target and names the
        /// source in its request.
        /// </summary>
        [OperationContract]
        ProjectCenterMoveFromResponse ProjectCenterMoveFrom(ProjectCenterMoveFromRequest request);

        [OperationContract]
        ProjectCenterCanMoveFromResponse ProjectCenterCanMoveFrom(ProjectCenterCanMoveFromRequest request);

        /// <summary>
        /// Copy mirrors move: the same From naming and a separate check, ProjectCenterCanCopyFrom.
        /// </summary>
        [OperationContract]
        ProjectCenterCopyFromResponse ProjectCenterCopyFrom(ProjectCenterCopyFromRequest request);

        [OperationContract]
        ProjectCenterCanCopyFromResponse ProjectCenterCanCopyFrom(ProjectCenterCanCopyFromRequest request);

        /// <summary>
        /// Export returns StreamedMessageResponse wrapping the typed response and takes
        /// MessageRequest wrapping the typed request, so the download travels as a stream rather
        /// than a buffered object.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ProjectCenterExportChildResponse> ProjectCenterExportChild(MessageRequest<ProjectCenterExportChildRequest> messageRequest);

        [OperationContract]
        ProjectCenterCanExportChildResponse ProjectCenterCanExportChild(ProjectCenterCanExportChildRequest request);

        [OperationContract]
        ProjectCenterCanGetProjectStatusesResponse ProjectCenterCanGetProjectStatuses(ProjectCenterCanGetProjectStatusesRequest request);

        [OperationContract]
        ProjectCenterGetProjectStatusesResponse ProjectCenterGetProjectStatuses(ProjectCenterGetProjectStatusesRequest request);

        [OperationContract]
        ProjectCenterCanEditResponse ProjectCenterCanEdit(ProjectCenterCanEditRequest request);

        [OperationContract]
        ProjectCenterEditResponse ProjectCenterEdit(ProjectCenterEditRequest request);

        /// <summary>
        /// Import reverses the wrapping: the upload goes in as StreamedMessageRequest, and a
        /// non-streamed MessageResponse comes back.
        /// </summary>
        [OperationContract]
        MessageResponse<ProjectCenterImportChildResponse> ProjectCenterImportChild(StreamedMessageRequest<ProjectCenterImportChildRequest> request);

        /// <summary>
        /// The check itself takes a streamed request, so the client must supply the upload stream
        /// just to ask whether import is possible. The data may therefore be sent twice, once for
        /// the check and once for the import.
        /// </summary>
        [OperationContract]
        MessageResponse<ProjectCenterCanImportChildResponse> ProjectCenterCanImportChild(StreamedMessageRequest<ProjectCenterCanImportChildRequest> request);

        /// <summary>
        /// The project list comes back streamed, like the single-child export.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ProjectCenterGetProjectListResponse> ProjectCenterGetProjectList(MessageRequest<ProjectCenterGetProjectListRequest> messageRequest);

        [OperationContract]
        ProjectCenterCanGetProjectListResponse ProjectCenterCanGetProjectList(ProjectCenterCanGetProjectListRequest request);

        /// <summary>
        /// Bulk export uses plain typed messages with no stream wrapper, unlike
        /// ProjectCenterExportChild above.
        /// </summary>
        [OperationContract]
        ProjectCenterExportChildrenResponse ProjectCenterExportChildren(ProjectCenterExportChildrenRequest request);

        [OperationContract]
        ProjectCenterCanExportChildrenResponse ProjectCenterCanExportChildren(ProjectCenterCanExportChildrenRequest request);

        /// <summary>
        /// Moves within containers. The check below uses a response type named CanMoveChildFrom
        /// while its method is ProjectCenterContainerCanMoveFrom.
        /// </summary>
        [OperationContract]
        ProjectCenterContainerMoveFromResponse ProjectCenterContainerMoveFrom(ProjectCenterContainerMoveFromRequest request);

        /// <summary>
        /// The wire action is ProjectCenterContainerCanMoveFrom. The return type
        /// ProjectCenterContainerCanMoveChildFromResponse keeps its own name.
        /// </summary>
        [OperationContract]
        ProjectCenterContainerCanMoveChildFromResponse ProjectCenterContainerCanMoveFrom(ProjectCenterContainerCanMoveFromRequest request);

        [OperationContract]
        ProjectCenterGetOwnProjectCenterInfoResponse ProjectCenterGetOwnProjectCenterInfo(ProjectCenterGetOwnProjectCenterInfoRequest request);

        /// <summary>
        /// Returns the path of a project center through its own response type.
        /// </summary>
        [OperationContract]
        ProjectCenterGetPathResponse ProjectCenterGetPath(ProjectCenterGetPathRequest request);

        [OperationContract]
        ProjectCenterContainerGetLivingChildrenInfosResponse ProjectCenterContainerGetLivingChildrenInfos(ProjectCenterContainerGetLivingChildrenInfosRequest request);

        [OperationContract]
        ProjectCenterContainerCanGetChildResponse ProjectCenterContainerCanGetChild(ProjectCenterContainerCanGetChildRequest request);

        [OperationContract]
        ProjectCenterContainerGetChildResponse ProjectCenterContainerGetChild(ProjectCenterContainerGetChildRequest request);

        [OperationContract]
        ProjectCenterContainerCanGetChildrenResponse ProjectCenterContainerCanGetChildren(ProjectCenterContainerCanGetChildrenRequest request);

        [OperationContract]
        ProjectCenterContainerGetChildrenResponse ProjectCenterContainerGetChildren(ProjectCenterContainerGetChildrenRequest request);

        /// <summary>
        /// Returns information for one container child, beside the single-child and all-children
        /// Get operations above.
        /// </summary>
        [OperationContract]
        ProjectCenterContainerGetChildInfoResponse ProjectCenterContainerGetChildInfo(ProjectCenterContainerGetChildInfoRequest request);
#endregion
#region project

        /// <summary>
        /// Project-level operations start here. Most come as a Can check followed by the action,
        /// each with its own pair of message types.
        /// </summary>
        [OperationContract]
        ProjectCanSetApplicationHandleResponse ProjectCanSetApplicationHandle(ProjectCanSetApplicationHandleRequest request);

        [OperationContract]
        ProjectSetApplicationHandleResponse ProjectSetApplicationHandle(ProjectSetApplicationHandleRequest request);

        /// <summary>
        /// Lists reports available for a project. Producing one goes through the Begin, Get and End
        /// report operations below.
        /// </summary>
        [OperationContract]
        ProjectCanGetReportsResponse ProjectCanGetReports(ProjectCanGetReportsRequest request);

        [OperationContract]
        ProjectGetReportsResponse ProjectGetReports(ProjectGetReportsRequest request);

        /// <summary>
        /// ProjectCanReport guards ProjectBeginReport. ProjectCanEndReport has no separately named
        /// End report operation in this region.
        /// </summary>
        [OperationContract]
        ProjectCanReportResponse ProjectCanReport(ProjectCanReportRequest request);

        /// <summary>
        /// Starts report generation as an ordinary request-reply call. Later retrieval uses
        /// separate operations that the client calls in order.
        /// </summary>
        [OperationContract]
        ProjectBeginReportResponse ProjectBeginReport(ProjectBeginReportRequest request);

        [OperationContract]
        ProjectCanGetReportResponse ProjectCanGetReport(ProjectCanGetReportRequest request);

        /// <summary>
        /// Report output comes back streamed, wrapped in StreamedMessageResponse around the typed
        /// response.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ProjectGetReportResponse> ProjectGetReport(MessageRequest<ProjectGetReportRequest> request);

        [OperationContract]
        ProjectCanEndGetReportResponse ProjectCanEndGetReport(ProjectCanEndGetReportRequest request);

        /// <summary>
        /// End also returns a stream, so the final part of a report can carry data as well as close
        /// the sequence.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ProjectEndGetReportResponse> ProjectEndGetReport(MessageRequest<ProjectEndGetReportRequest> request);

        [OperationContract]
        ProjectCanBeginGetReportResponse ProjectCanBeginGetReport(ProjectCanBeginGetReportRequest request);

        /// <summary>
        /// A second Begin operation, for getting reports, separate from ProjectBeginReport, with
        /// its own check ProjectCanBeginGetReport.
        /// </summary>
        [OperationContract]
        ProjectBeginGetReportResponse ProjectBeginGetReport(ProjectBeginGetReportRequest request);

        /// <summary>
        /// A check operation paired by name with report ending.
        /// </summary>
        [OperationContract]
        ProjectCanEndReportResponse ProjectCanEndReport(ProjectCanEndReportRequest request);

        /// <summary>
        /// Updating parts lists starts here with a check, followed by the Begin operation.
        /// </summary>
        [OperationContract]
        ProjectCanBeginUpdatePartsListsResponse ProjectCanBeginUpdatePartsLists(ProjectCanBeginUpdatePartsListsRequest request);

        [OperationContract]
        ProjectBeginUpdatePartsListsResponse ProjectBeginUpdatePartsLists(ProjectBeginUpdatePartsListsRequest request);

        /// <summary>
        /// The method is spelled ProjecCanEndUpdatePartsLists, and that spelling is its wire name.
        /// Its message types keep the Project spelling.
        /// </summary>
        [OperationContract]
        ProjectCanEndUpdatePartsListsResponse ProjecCanEndUpdatePartsLists(ProjectCanEndUpdatePartsListsRequest request);

        /// <summary>
        /// Edit operations on project, phase, elevation, document and address each follow the Can
        /// and action pattern with owner-specific types.
        /// </summary>
        [OperationContract]
        ProjectEditResponse ProjectEdit(ProjectEditRequest request);

        [OperationContract]
        ProjectCanEditResponse ProjectCanEdit(ProjectCanEditRequest request);

        [OperationContract]
        ProjectCanCreateLinkResponse ProjectCanCreateLink(ProjectCanCreateLinkRequest request);

        [OperationContract]
        ProjectCreateLinkResponse ProjectCreateLink(ProjectCreateLinkRequest request);

        [OperationContract]
        ProjectLinkProjectResponse ProjectLinkProject(ProjectLinkProjectRequest request);

        [OperationContract]
        ProjectCanLinkProjectResponse ProjectCanLinkProject(ProjectCanLinkProjectRequest request);

        /// <summary>
        /// Changes elevation assignments of a project in one call.
        /// ProjectCanChangeElevationAssignments follows as its check.
        /// </summary>
        [OperationContract]
        ProjectChangeElevationAssignmentsResponse ProjectChangeElevationAssignments(ProjectChangeElevationAssignmentsRequest request);

        [OperationContract]
        ProjectCanChangeElevationAssignmentsResponse ProjectCanChangeElevationAssignments(ProjectCanChangeElevationAssignmentsRequest request);

        [OperationContract]
        ProjectCanDeleteChildResponse ProjectCanDeleteChild(ProjectCanDeleteChildRequest request);

        [OperationContract]
        ProjectDeleteChildResponse ProjectDeleteChild(ProjectDeleteChildRequest request);

        [OperationContract]
        ProjectCanSelectGlassResponse ProjectCanSelectGlass(ProjectCanSelectGlassRequest request);

        /// <summary>
        /// Glass selection returns a streamed response but takes a plain MessageRequest, so only
        /// the result side is a stream.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ProjectSelectGlassResponse> ProjectSelectGlass(MessageRequest<ProjectSelectGlassRequest> request);

        [OperationContract]
        ProjectCanCreateChildResponse ProjectCanCreateChild(ProjectCanCreateChildRequest request);

        [OperationContract]
        ProjectCreateChildResponse ProjectCreateChild(ProjectCreateChildRequest request);

        [OperationContract]
        ProjectCanGetProjectInformationTypesResponse ProjectCanGetProjectInformationTypes(ProjectCanGetProjectInformationTypesRequest request);

        [OperationContract]
        ProjectGetProjectInformationTypesResponse ProjectGetProjectInformationTypes(ProjectGetProjectInformationTypesRequest request);

        [OperationContract]
        ProjectCanGetProjectInformationContainerResponse ProjectCanGetProjectInformationContainer(ProjectCanGetProjectInformationContainerRequest request);

        [OperationContract]
        ProjectGetProjectInformationContainerResponse ProjectGetProjectInformationContainer(ProjectGetProjectInformationContainerRequest request);

        [OperationContract]
        ProjectCanGetProjectRunnablesResponse ProjectCanGetProjectRunnables(ProjectCanGetProjectRunnablesRequest request);

        [OperationContract]
        ProjectGetProjectRunnablesResponse ProjectGetProjectRunnables(ProjectGetProjectRunnablesRequest request);

        [OperationContract]
        ProjectCanShowResponse ProjectCanShow(ProjectCanShowRequest request);

        [OperationContract]
        ProjectShowResponse ProjectShow(ProjectShowRequest request);

        /// <summary>
        /// The U-value calculation is a Can and action pair. Its input and output sit entirely in
        /// the typed request and response.
        /// </summary>
        [OperationContract]
        ProjectCanCalculateUValuesWinIso2DResponse ProjectCanCalculateUValuesWinIso2D(ProjectCanCalculateUValuesWinIso2DRequest request);

        [OperationContract]
        ProjectCalculateUValuesWinIso2DResponse ProjectCalculateUValuesWinIso2D(ProjectCalculateUValuesWinIso2DRequest request);

        [OperationContract]
        ProjectCanFindAndReplaceResponse ProjectCanFindAndReplace(ProjectCanFindAndReplaceRequest request);

        [OperationContract]
        ProjectFindAndReplaceResponse ProjectFindAndReplace(ProjectFindAndReplaceRequest request);

        /// <summary>
        /// The method names end in From while the message types omit it:
        /// ProjectCanCopyElevationsFrom uses ProjectCanCopyElevationsRequest.
        /// </summary>
        [OperationContract]
        ProjectCanCopyElevationsResponse ProjectCanCopyElevationsFrom(ProjectCanCopyElevationsRequest request);

        [OperationContract]
        ProjectCopyElevationsResponse ProjectCopyElevationsFrom(ProjectCopyElevationsRequest request);

        [OperationContract]
        ProjectCanImportElevationsFromAnotherProjectResponse ProjectCanImportElevationsFromAnotherProject(ProjectCanImportElevationsFromAnotherProjectRequest request);

        [OperationContract]
        ProjectImportElevationsFromAnotherProjectResponse ProjectImportElevationsFromAnotherProject(ProjectImportElevationsFromAnotherProjectRequest request);

        /// <summary>
        /// Reorder check and action are separated in the source by ProjectCanSelectElevation.
        /// Declaration order has no effect on the contract.
        /// </summary>
        [OperationContract]
        ProjectCanReorderChildResponse ProjectCanReorderChild(ProjectCanReorderChildRequest request);

        [OperationContract]
        ProjectCanSelectElevationResponse ProjectCanSelectElevation(ProjectCanSelectElevationRequest request);

        /// <summary>
        /// Reorders one child per call. Moving several children takes repeated calls.
        /// </summary>
        [OperationContract]
        ProjectReorderChildResponse ProjectReorderChild(ProjectReorderChildRequest request);

        [OperationContract]
        ProjectCanGetEditModesResponse ProjectCanGetEditModes(ProjectCanGetEditModesRequest request);

        [OperationContract]
        ProjectGetEditModesResponse ProjectGetEditModes(ProjectGetEditModesRequest request);

        /// <summary>
        /// Takes the same ProjectGetEditModesRequest as ProjectGetEditModes but returns a different
        /// response type. Both operations change if that request type gains fields.
        /// </summary>
        [OperationContract]
        ProjectGetEditModesForEachElevationResponse ProjectGetEditModesForEachElevation(ProjectGetEditModesRequest request);

        /// <summary>
        /// Checks if showing the elevations modal is currently possible (e.g. it might not be possible in reporting mode).
        /// </summary>
        [OperationContract]
        ProjectCanShowElevationsModalResponse ProjectCanShowElevationsModal(ProjectCanShowElevationsModalRequest request);

        /// <summary>
        /// Shows the project element configurator.
        /// </summary>
        [OperationContract]
        ProjectShowElevationsModalResponse ProjectShowElevationsModal(ProjectShowElevationsModalRequest modalRequest);

        /// <summary>
        /// Checks if showing an elevation instance in the modal element configurator is currently possible (e.g. it might not be possible in reporting mode).
        /// </summary>
        [OperationContract]
        ProjectCanBeginShowElevationsResponse ProjectCanBeginShowElevations(ProjectCanBeginShowElevationsRequest request);

        /// <summary>
        /// Displays an elevation instance in the modal element configurator.
        /// </summary>
        [OperationContract]
        ProjectBeginShowElevationsResponse ProjectBeginShowElevations(ProjectBeginShowElevationsRequest modalRequest);

        /// <summary>
        /// Selects an elevation in a project. Its check ProjectCanSelectElevation is declared
        /// earlier.
        /// </summary>
        [OperationContract]
        ProjectSelectElevationResponse ProjectSelectElevation(ProjectSelectElevationRequest request);

        [OperationContract]
        ProjectCanEditElevationsResponse ProjectCanEditElevations(ProjectCanEditElevationsRequest request);

        [OperationContract]
        ProjectEditElevationsResponse ProjectEditElevations(ProjectEditElevationsRequest request);

        /// <summary>
        /// Returns a version GUID for the project. Clients can compare two results to see whether
        /// the version changed between calls.
        /// </summary>
        [OperationContract]
        ProjectCanGetVersionGuidResponse ProjectCanGetVersionGuid(ProjectCanGetVersionGuidRequest request);

        [OperationContract]
        ProjectGetVersionGuidResponse ProjectGetVersionGuid(ProjectGetVersionGuidRequest request);

        [OperationContract]
        ProjectCanGetEstimationDataSetResponse ProjectCanGetEstimationDataSet(ProjectCanGetEstimationDataSetRequest request);

        [OperationContract]
        ProjectGetEstimationDataSetResponse ProjectGetEstimationDataSet(ProjectGetEstimationDataSetRequest request);

        [OperationContract]
        ProjectCanSetEstimationDataSetResponse ProjectCanSetEstimationDataSet(ProjectCanSetEstimationDataSetRequest request);

        [OperationContract]
        ProjectSetEstimationDataSetResponse ProjectSetEstimationDataSet(ProjectSetEstimationDataSetRequest request);

        /// <summary>
        /// Collapsed and selected-for-reports state each have get and set operations, every one
        /// with its own Can check, giving eight operations in all.
        /// </summary>
        [OperationContract]
        ProjectCanGetCollapsedResponse ProjectCanGetCollapsed(ProjectCanGetCollapsedRequest request);

        [OperationContract]
        ProjectGetCollapsedResponse ProjectGetCollapsed(ProjectGetCollapsedRequest request);

        [OperationContract]
        ProjectCanGetSelectedForReportsResponse ProjectCanGetSelectedForReports(ProjectCanGetSelectedForReportsRequest request);

        [OperationContract]
        ProjectGetSelectedForReportsResponse ProjectGetSelectedForReports(ProjectGetSelectedForReportsRequest request);

        [OperationContract]
        ProjectCanSetCollapsedResponse ProjectCanSetCollapsed(ProjectCanSetCollapsedRequest request);

        [OperationContract]
        ProjectSetCollapsedResponse ProjectSetCollapsed(ProjectSetCollapsedRequest request);

        [OperationContract]
        ProjectCanSetSelectedForReportsResponse ProjectCanSetSelectedForReports(ProjectCanSetSelectedForReportsRequest request);

        [OperationContract]
        ProjectSetSelectedForReportsResponse ProjectSetSelectedForReports(ProjectSetSelectedForReportsRequest request);

        /// <summary>
        /// Position-number operations have no owner prefix. CanGetNextPositionNumber guards
        /// GetNextPositionNumber.
        /// </summary>
        [OperationContract]
        CanGetNextPositionNumberResponse CanGetNextPositionNumber(CanGetNextPositionNumberRequest request);

        [OperationContract]
        GetNextPositionNumberResponse GetNextPositionNumber(GetNextPositionNumberRequest request);

        /// <summary>
        /// Closes the project region with a Can check for ending a show.
        /// </summary>
        [OperationContract]
        ProjectCanEndShowResponse ProjectCanEndShow(ProjectCanEndShowRequest request);
#endregion

#region phase

        /// <summary>
        /// Phase-level operations begin here. Child creation has the most variants: plain,
        /// streamed, and Begin and End, each with a check.
        /// </summary>
        [OperationContract]
        PhaseCanSetApplicationHandleResponse PhaseCanSetApplicationHandle(PhaseCanSetApplicationHandleRequest request);

        [OperationContract]
        PhaseSetApplicationHandleResponse PhaseSetApplicationHandle(PhaseSetApplicationHandleRequest request);

        /// <summary>
        /// The plain create takes only typed data. The WithStream variant below carries an upload
        /// alongside the request.
        /// </summary>
        [OperationContract]
        PhaseCreateChildResponse PhaseCreateChild(PhaseCreateChildRequest request);

        /// <summary>
        /// The streamed variant uses its own inner request and response types, distinct from
        /// PhaseCreateChild's.
        /// </summary>
        [OperationContract]
        MessageResponse<PhaseCreateChildWithStreamResponse> PhaseCreateChildWithStream(StreamedMessageRequest<PhaseCreateChildWithStreamRequest> request);

        [OperationContract]
        PhaseCanCreateChildResponse PhaseCanCreateChild(PhaseCanCreateChildRequest request);

        /// <summary>
        /// Its check also takes a streamed request, so the upload is sent for the check as well as
        /// for the creation.
        /// </summary>
        [OperationContract]
        MessageResponse<PhaseCanCreateChildWithStreamResponse> PhaseCanCreateChildWithStream(StreamedMessageRequest<PhaseCanCreateChildWithStreamRequest> request);

        /// <summary>
        /// Begins the CreateChild-method.
        /// </summary>
        [OperationContract]
        PhaseCanBeginCreateChildResponse PhaseCanBeginCreateChild(PhaseCanBeginCreateChildRequest request);

        /// <summary>
        /// Begins the CreateChild-method.
        /// </summary>
        [OperationContract]
        PhaseBeginCreateChildResponse PhaseBeginCreateChild(PhaseBeginCreateChildRequest request);

        /// <summary>
        /// Begins the CreateChild-method.
        /// </summary>
        [OperationContract]
        MessageResponse<PhaseCanBeginCreateChildResponse> PhaseCanBeginCreateChildWithStream(StreamedMessageRequest<PhaseCanBeginCreateChildRequest> request);

        /// <summary>
        /// The streamed Begin wraps the same inner types as PhaseBeginCreateChild, so changing
        /// those types changes both operations.
        /// </summary>
        [OperationContract]
        MessageResponse<PhaseBeginCreateChildResponse> PhaseBeginCreateChildWithStream(StreamedMessageRequest<PhaseBeginCreateChildRequest> request);

        /// <summary>
        /// The End stage of phase child creation has its own check, like the other Begin and End
        /// sequences.
        /// </summary>
        [OperationContract]
        PhaseCanEndCreateChildResponse PhaseCanEndCreateChild(PhaseCanEndCreateChildRequest request);

        /// <summary>
        /// Completes the creation begun by PhaseBeginCreateChild or its streamed form. The client
        /// must call it itself.
        /// </summary>
        [OperationContract]
        PhaseEndCreateChildResponse PhaseEndCreateChild(PhaseEndCreateChildRequest request);

        [OperationContract]
        PhaseDeleteChildResponse PhaseDeleteChild(PhaseDeleteChildRequest request);

        /// <summary>
        /// Bulk delete for phase children, beside the single-child PhaseDeleteChild.
        /// </summary>
        [OperationContract]
        PhaseDeleteChildrenResponse PhaseDeleteChildren(PhaseDeleteChildrenRequest request);

        [OperationContract]
        PhaseCanDeleteChildResponse PhaseCanDeleteChild(PhaseCanDeleteChildRequest request);

        [OperationContract]
        PhaseCanDeleteChildrenResponse PhaseCanDeleteChildren(PhaseCanDeleteChildrenRequest request);

        /// <summary>
        /// Restore is a Can and action pair for bringing back a phase child.
        /// </summary>
        [OperationContract]
        PhaseRestoreChildResponse PhaseRestoreChild(PhaseRestoreChildRequest request);

        [OperationContract]
        PhaseCanRestoreChildResponse PhaseCanRestoreChild(PhaseCanRestoreChildRequest request);

        [OperationContract]
        PhaseMoveFromResponse PhaseMoveFrom(PhaseMoveFromRequest request);

        [OperationContract]
        PhaseCanMoveFromResponse PhaseCanMoveFrom(PhaseCanMoveFromRequest request);

        [OperationContract]
        PhaseCopyFromResponse PhaseCopyFrom(PhaseCopyFromRequest request);

        [OperationContract]
        PhaseCanCopyFromResponse PhaseCanCopyFrom(PhaseCanCopyFromRequest request);

        [OperationContract]
        PhaseCanReorderChildResponse PhaseCanReorderChild(PhaseCanReorderChildRequest request);

        [OperationContract]
        PhaseReorderChildResponse PhaseReorderChild(PhaseReorderChildRequest request);

        /// <summary>
        /// Sorting applies to all children at once, while reorder above moves a single child.
        /// </summary>
        [OperationContract]
        PhaseCanSortChildrenResponse PhaseCanSortChildren(PhaseCanSortChildrenRequest request);

        [OperationContract]
        PhaseSortChildrenResponse PhaseSortChildren(PhaseSortChildrenRequest request);

        [OperationContract]
        PhaseEditResponse PhaseEdit(PhaseEditRequest request);

        [OperationContract]
        PhaseCanEditResponse PhaseCanEdit(PhaseCanEditRequest request);

        [OperationContract]
        PhaseCanImportChildResponse PhaseCanImportChild(PhaseCanImportChildRequest request);

        [OperationContract]
        PhaseImportChildResponse PhaseImportChild(PhaseImportChildRequest request);

        /// <summary>
        /// Splits one phase child through a typed request. The check PhaseCanSplitChild follows.
        /// </summary>
        [OperationContract]
        PhaseSplitChildResponse PhaseSplitChild(PhaseSplitChildRequest request);

        [OperationContract]
        PhaseCanSplitChildResponse PhaseCanSplitChild(PhaseCanSplitChildRequest request);

        /// <summary>
        /// Returns information for one child of a phase and ends the phase region.
        /// </summary>
        [OperationContract]
        PhaseGetChildInfoResponse PhaseGetChildInfo(PhaseGetChildInfoRequest request);
#endregion
#region elevation
        /// <summary>
        /// Elevation-level operations begin here with application handle setting, then child
        /// creation and deletion.
        /// </summary>
        [OperationContract]
        ElevationCanSetApplicationHandleResponse ElevationCanSetApplicationHandle(ElevationCanSetApplicationHandleRequest request);

        [OperationContract]
        ElevationSetApplicationHandleResponse ElevationSetApplicationHandle(ElevationSetApplicationHandleRequest request);

        [OperationContract]
        ElevationCanCreateChildrenResponse ElevationCanCreateChildren(ElevationCanCreateChildrenRequest request);

        [OperationContract]
        ElevationCreateChildrenResponse ElevationCreateChildren(ElevationCreateChildrenRequest request);

        [OperationContract]
        ElevationCanDeleteChildrenResponse ElevationCanDeleteChildren(ElevationCanDeleteChildrenRequest request);

        [OperationContract]
        ElevationDeleteChildrenResponse ElevationDeleteChildren(ElevationDeleteChildrenRequest request);

        [OperationContract]
        ElevationCanGetThumbnailResponse ElevationCanGetThumbnail(ElevationCanGetThumbnailRequest request);

        /// <summary>
        /// Thumbnails are streamed. The Can check is a plain typed call without a stream.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElevationGetThumbnailResponse> ElevationGetThumbnail(MessageRequest<ElevationGetThumbnailRequest> request);

        [OperationContract]
        ElevationCanGetGdzResponse ElevationCanGetGdz(ElevationCanGetGdzRequest request);

        /// <summary>
        /// Downloads Gdz data as a streamed response, the same shape as the thumbnail.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElevationGetGdzResponse> ElevationGetGdz(MessageRequest<ElevationGetGdzRequest> request);

        /// <summary>
        /// Living-children information for an elevation, like the queries on the higher levels.
        /// </summary>
        [OperationContract]
        ElevationGetLivingChildrenInfosResponse ElevationGetLivingChildrenInfos(ElevationGetLivingChildrenInfosRequest request);

        [OperationContract]
        ElevationCanGet3DResponse ElevationCanGet3D(ElevationCanGet3DRequest request);

        [OperationContract]
        ElevationGet3DResponse ElevationGet3D(ElevationGet3DRequest request);

        [OperationContract]
        ElevationCanGetPartsListResponse ElevationCanGetPartsList(ElevationCanGetPartsListRequest request);

        [OperationContract]
        StreamedMessageResponse<ElevationGetPartsListResponse> ElevationGetPartsList(MessageRequest<ElevationGetPartsListRequest> request);

        [OperationContract]
        ElevationCanSetMachiningsResponse ElevationCanSetMachinings(ElevationCanSetMachiningsRequest request);

        /// <summary>
        /// Machinings are uploaded as a stream. The reply is a plain MessageResponse wrapping the
        /// typed response.
        /// </summary>
        [OperationContract]
        MessageResponse<ElevationSetMachiningsResponse> ElevationSetMachinings(StreamedMessageRequest<ElevationSetMachiningsRequest> request);

        /// <summary>
        /// The method is named ...WithBounds while its types are named ...WithTransformation. The
        /// wire action follows the method name.
        /// </summary>
        [OperationContract]
        ElevationCanSetMachiningsWithTransformationResponse ElevationCanSetMachiningsWithBounds(ElevationCanSetMachiningsWithTransformationRequest request);

        [OperationContract]
        ElevationSetMachiningsWithTransformationResponse ElevationSetMachiningsWithBounds(ElevationSetMachiningsWithTransformationRequest request);

        [OperationContract]
        ElevationCanGetEditModesResponse ElevationCanGetEditModes(ElevationCanGetEditModesRequest request);

        [OperationContract]
        ElevationGetEditModesResponse ElevationGetEditModes(ElevationGetEditModesRequest request);

        /// <summary>
        /// Returns a Task, so the service can complete it asynchronously. The name ends in
        /// Asynchronous, not Async, so WCF treats it as its own operation rather than the async
        /// form of ElevationGetEditModes; clients see two separate operations.
        /// </summary>
        [OperationContract]
        Task<ElevationGetEditModesResponse> ElevationGetEditModesAsynchronous(ElevationGetEditModesRequest request);

        /// <summary>
        /// The quotation price has no stream. Its check ElevationCanGetQuotationPrice is declared
        /// further down.
        /// </summary>
        [OperationContract]
        ElevationGetQuotationPriceResponse ElevationGetQuotationPrice(ElevationGetQuotationPriceRequest request);

        [OperationContract]
        ElevationCanGetCalculationPriceResponse ElevationCanGetCalculationPrice(ElevationCanGetCalculationPriceRequest request);

        [OperationContract]
        ElevationGetCalculationPriceResponse ElevationGetCalculationPrice(ElevationGetCalculationPriceRequest request);

        /// <summary>
        /// Obsolete only raises compiler warnings for callers. WCF still exposes the operation, so
        /// existing clients keep working until it is removed from the contract.
        /// </summary>
        [OperationContract]
        [Obsolete("This method is obsolete. Please use ElevationCanGetElementPricelistConfigurator(ElevationCanGetElementPricelistConfiguratorByParamsRequest) instead.")]
        ElevationCanGetElementPricelistConfiguratorResponse ElevationCanGetElementPricelistConfigurator(ElevationCanGetElementPricelistConfiguratorRequest request);

        /// <summary>
        /// The replacement check returns the same response type as the obsolete one. A client
        /// switching over changes only the request type and the operation name.
        /// </summary>
        [OperationContract]
        ElevationCanGetElementPricelistConfiguratorResponse ElevationCanGetElementPricelistConfiguratorByParams(ElevationCanGetElementPricelistConfiguratorByParamsRequest request);

        /// <summary>
        /// The obsolete getter stays on the wire with its old request type until removed.
        /// </summary>
        [OperationContract]
        [Obsolete("This method is obsolete. Please use ElevationGetElementPricelistConfigurator(ElevationGetElementPricelistConfiguratorByParamsRequest) instead.")]
        ElevationGetElementPricelistConfiguratorResponse ElevationGetElementPricelistConfigurator(ElevationGetElementPricelistConfiguratorRequest request);

        /// <summary>
        /// The replacement getter also returns the same response type as the obsolete operation.
        /// </summary>
        [OperationContract]
        ElevationGetElementPricelistConfiguratorResponse ElevationGetElementPricelistConfiguratorByParams(ElevationGetElementPricelistConfiguratorByParamsRequest request);

        [OperationContract]
        ElevationCanShowCrossSectionResponse ElevationCanShowCrossSection(ElevationCanShowCrossSectionRequest request);

        /// <summary>
        /// Showing a cross section is split into Begin and End operations, with checks for each.
        /// The client calls them in order.
        /// </summary>
        [OperationContract]
        ElevationBeginShowCrossSectionResponse ElevationBeginShowCrossSection(ElevationBeginShowCrossSectionRequest request);

        /// <summary>
        /// A check for ending an elevation show, separate from the cross-section End operations
        /// that follow.
        /// </summary>
        [OperationContract]
        ElevationCanEndShowResponse ElevationCanEndShow(ElevationCanEndShowRequest request);

        [OperationContract]
        ElevationCanEndShowCrossSectionResponse ElevationCanEndShowCrossSection(ElevationCanEndShowCrossSectionRequest request);

        [OperationContract]
        ElevationEndShowCrossSectionResponse ElevationEndShowCrossSection(ElevationEndShowCrossSectionRequest request);

        [OperationContract]
        ElevationCanGetDrawingResponse ElevationCanGetDrawing(ElevationCanGetDrawingRequest request);

        /// <summary>
        /// Drawings and element drawings are each streamed, with plain Can checks.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElevationGetDrawingResponse> ElevationGetDrawing(MessageRequest<ElevationGetDrawingRequest> request);

        [OperationContract]
        ElevationCanGetElementDrawingResponse ElevationCanGetElementDrawing(ElevationCanGetElementDrawingRequest request);

        [OperationContract]
        StreamedMessageResponse<ElevationGetElementDrawingResponse> ElevationGetElementDrawing(MessageRequest<ElevationGetElementDrawingRequest> request);

        [OperationContract]
        ElevationEditResponse ElevationEdit(ElevationEditRequest request);

        [OperationContract]
        ElevationCanEditResponse ElevationCanEdit(ElevationCanEditRequest request);

        [OperationContract]
        ElevationEditCommentResponse ElevationEditComment(ElevationEditCommentRequest request);

        [OperationContract]
        ElevationCanEditCommentResponse ElevationCanEditComment(ElevationCanEditCommentRequest request);

        /// <summary>
        /// Show exists in plain and streamed forms. Each has its own check and message types.
        /// </summary>
        [OperationContract]
        ElevationShowResponse ElevationShow(ElevationShowRequest request);

        /// <summary>
        /// The streamed show uploads data with the request and gets a plain MessageResponse back.
        /// </summary>
        [OperationContract]
        MessageResponse<ElevationShowWithStreamResponse> ElevationShowWithStream(StreamedMessageRequest<ElevationShowWithStreamRequest> request);

        [OperationContract]
        ElevationDeleteChildResponse ElevationDeleteChild(ElevationDeleteChildRequest request);

        [OperationContract]
        ElevationCanDeleteChildResponse ElevationCanDeleteChild(ElevationCanDeleteChildRequest request);

        [OperationContract]
        ElevationCanCreateChildResponse ElevationCanCreateChild(ElevationCanCreateChildRequest request);

        [OperationContract]
        ElevationCanShowResponse ElevationCanShow(ElevationCanShowRequest request);

        /// <summary>
        /// Its check also takes a streamed request, so the payload goes with the check as well.
        /// </summary>
        [OperationContract]
        MessageResponse<ElevationCanShowWithStreamResponse> ElevationCanShowWithStream(StreamedMessageRequest<ElevationCanShowWithStreamRequest> request);

        [OperationContract]
        ElevationCanGetQuotationPriceResponse ElevationCanGetQuotationPrice(ElevationCanGetQuotationPriceRequest request);

        [OperationContract]
        ElevationGetReportsResponse ElevationGetReports(ElevationGetReportsRequest request);

        /// <summary>
        /// Runs a report. ElevationGetReports lists them and ElevationCanRunReport checks whether
        /// one can run.
        /// </summary>
        [OperationContract]
        ElevationRunReportResponse ElevationRunReport(ElevationRunReportRequest request);

        [OperationContract]
        ElevationCanRunReportResponse ElevationCanRunReport(ElevationCanRunReportRequest request);

        [OperationContract]
        ElevationCanGetInformationResponse ElevationCanGetInformation(ElevationCanGetInformationRequest request);

        [OperationContract]
        StreamedMessageResponse<ElevationGetInformationResponse> ElevationGetInformation(MessageRequest<ElevationGetInformationRequest> request);

        /// <summary>
        /// Info history is read in one call, and its check is declared next.
        /// </summary>
        [OperationContract]
        ElevationGetInfoHistoryResponse ElevationGetInfoHistory(ElevationGetInfoHistoryRequest request);

        [OperationContract]
        ElevationCanGetInfoHistoryResponse ElevationCanGetInfoHistory(ElevationCanGetInfoHistoryRequest request);

        [OperationContract]
        ElevationCanGetQuotationTextsResponse ElevationCanGetQuotationTexts(ElevationCanGetQuotationTextsRequest request);

        [OperationContract]
        ElevationGetQuotationTextsResponse ElevationGetQuotationTexts(ElevationGetQuotationTextsRequest request);

        [OperationContract]
        ElevationCanGetCommentsResponse ElevationCanGetComments(ElevationCanGetCommentsRequest request);

        [OperationContract]
        ElevationGetCommentsResponse ElevationGetComments(ElevationGetCommentsRequest request);

        /// <summary>
        /// Elevation instances have their own edit pair, separate from ElevationEdit.
        /// </summary>
        [OperationContract]
        ElevationInstanceCanEditResponse ElevationInstanceCanEdit(ElevationInstanceCanEditRequest request);

        [OperationContract]
        ElevationInstanceEditResponse ElevationInstanceEdit(ElevationInstanceEditRequest request);
#endregion

#region documentContainer

        /// <summary>
        /// Document-container operations start here. The single-child get and its check come first.
        /// </summary>
        [OperationContract]
        DocumentContainerGetChildResponse DocumentContainerGetChild(DocumentContainerGetChildRequest request);

        [OperationContract]
        DocumentContainerCanGetChildResponse DocumentContainerCanGetChild(DocumentContainerCanGetChildRequest request);

        [OperationContract]
        DocumentContainerCanCreateChildResponse DocumentContainerCanCreateChild(DocumentContainerCanCreateChildRequest request);

        /// <summary>
        /// The streamed check wraps the same DocumentContainerCanCreateChild types as the plain
        /// check above it.
        /// </summary>
        [OperationContract]
        MessageResponse<DocumentContainerCanCreateChildResponse> DocumentContainerCanCreateChildWithStream(StreamedMessageRequest<DocumentContainerCanCreateChildRequest> request);

        /// <summary>
        /// Child creation exists only in streamed form here. The document data travels as the
        /// upload.
        /// </summary>
        [OperationContract]
        MessageResponse<DocumentContainerCreateChildResponse> DocumentContainerCreateChild(StreamedMessageRequest<DocumentContainerCreateChildRequest> request);

        [OperationContract]
        DocumentContainerCanDeleteChildResponse DocumentContainerCanDeleteChild(DocumentContainerCanDeleteChildRequest request);

        [OperationContract]
        DocumentContainerDeleteChildResponse DocumentContainerDeleteChild(DocumentContainerDeleteChildRequest request);

        [OperationContract]
        DocumentContainerGetChildrenInfosResponse DocumentContainerGetChildrenInfos(DocumentContainerGetChildrenInfosRequest request);

        /// <summary>
        /// The Task form keeps the name suffix Asynchronous, so it stays a separate wire operation
        /// from DocumentContainerGetChildrenInfos.
        /// </summary>
        [OperationContract]
        Task<DocumentContainerGetChildrenInfosResponse> DocumentContainerGetChildrenInfosAsynchronous(DocumentContainerGetChildrenInfosRequest request);

        [OperationContract]
        DocumentContainerCanCopyFromResponse DocumentContainerCanCopyFrom(DocumentContainerCanCopyFromRequest request);

        [OperationContract]
        DocumentContainerCopyFromResponse DocumentContainerCopyFrom(DocumentContainerCopyFromRequest request);

        [OperationContract]
        DocumentContainerCanMoveFromResponse DocumentContainerCanMoveFrom(DocumentContainerCanMoveFromRequest request);

        [OperationContract]
        DocumentContainerMoveFromResponse DocumentContainerMoveFrom(DocumentContainerMoveFromRequest request);

        /// <summary>
        /// Sending children is a Can and action pair with typed messages only.
        /// </summary>
        [OperationContract]
        DocumentContainerCanSendChildrenResponse DocumentContainerCanSendChildren(DocumentContainerCanSendChildrenRequest request);

        [OperationContract]
        DocumentContainerSendChildrenResponse DocumentContainerSendChildren(DocumentContainerSendChildrenRequest request);

        /// <summary>
        /// Sets an application handle.
        /// </summary>
        [OperationContract]
        DocumentContainerSetApplicationHandleResponse DocumentContainerSetApplicationHandle(DocumentContainerSetApplicationHandleRequest request);

        [OperationContract]
        DocumentContainerCanCreateShortcutResponse DocumentContainerCanCreateShortcut(DocumentContainerCanCreateShortcutRequest request);

        [OperationContract]
        DocumentContainerCreateShortcutResponse DocumentContainerCreateShortcut(DocumentContainerCreateShortcutRequest request);

        /// <summary>
        /// Document content is read as a streamed response and written as a streamed request.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<DocumentGetContentResponse> DocumentGetContent(MessageRequest<DocumentGetContentRequest> request);

        /// <summary>
        /// Writing content uploads it as a stream and returns a plain MessageResponse.
        /// </summary>
        [OperationContract]
        MessageResponse<DocumentSetContentResponse> DocumentSetContent(StreamedMessageRequest<DocumentSetContentRequest> request);

        /// <summary>
        /// A streamed check for setting content. The plain check DocumentCanSetContent below takes
        /// the same inner request type without a stream.
        /// </summary>
        [OperationContract]
        MessageResponse<DocumentCanSetContentResponse> DocumentCanSetContentWithStream(StreamedMessageRequest<DocumentCanSetContentRequest> request);

        [OperationContract]
        DocumentCanGetContentResponse DocumentCanGetContent(DocumentCanGetContentRequest request);

        [OperationContract]
        DocumentCanSetContentResponse DocumentCanSetContent(DocumentCanSetContentRequest request);

        [OperationContract]
        DocumentCanEditResponse DocumentCanEdit(DocumentCanEditRequest request);

        [OperationContract]
        DocumentEditResponse DocumentEdit(DocumentEditRequest request);

        /// <summary>
        /// Address-container operations follow: children infos, a single child with its check, and
        /// address edit.
        /// </summary>
        [OperationContract]
        AddressContainerGetChildrenInfosResponse AddressContainerGetChildrenInfos(AddressContainerGetChildrenInfosRequest request);

        [OperationContract]
        AddressContainerGetChildResponse AddressContainerGetChild(AddressContainerGetChildRequest request);

        [OperationContract]
        AddressContainerCanGetChildResponse AddressContainerCanGetChild(AddressContainerCanGetChildRequest request);

        /// <summary>
        /// Address edit has its own Can check, declared next.
        /// </summary>
        [OperationContract]
        AddressEditResponse AddressEdit(AddressEditRequest request);

        [OperationContract]
        AddressCanEditResponse AddressCanEdit(AddressCanEditRequest request);

#endregion

        #region projectInformationContainer
        /// <summary>
        /// Project information container operations pair each show, handle, calculate and
        /// calculation-required query with its own check.
        /// </summary>
        [OperationContract]
        ProjectInformationContainerCanShowResponse ProjectInformationContainerCanShow(ProjectInformationContainerCanShowRequest request);

        /// <summary>
        /// The operation is ShowModal while its check is CanShow. The wire names follow these
        /// methods.
        /// </summary>
        [OperationContract]
        ProjectInformationContainerShowModalResponse ProjectInformationContainerShowModal(ProjectInformationContainerShowModalRequest request);

        [OperationContract]
        ProjectInformationContainerCanSetApplicationhandleResponse ProjectInformationContainerCanSetApplicationHandle(ProjectInformationContainerCanSetApplicationHandleRequest request);

        [OperationContract]
        ProjectInformationContainerSetApplicationHandleResponse ProjectInformationContainerSetApplicationHandle(ProjectInformationContainerSetApplicationHandleRequest request);

        [OperationContract]
        ProjectInformationContainerCanCalculateResponse ProjectInformationContainerCanCalculate(ProjectInformationContainerCanCalculateRequest request);

        /// <summary>
        /// Runs the calculation. A client can first ask
        /// ProjectInformationContainerGetCalculationRequired whether one is needed.
        /// </summary>
        [OperationContract]
        ProjectInformationContainerCalculateResponse ProjectInformationContainerCalculate(ProjectInformationContainerCalculateRequest request);

        [OperationContract]
        ProjectInformationContainerCanGetCalculationRequiredResponse ProjectInformationContainerCanGetCalculationRequired(ProjectInformationContainerCanGetCalculationRequiredRequest request);

        [OperationContract]
        ProjectInformationContainerGetCalculationRequiredResponse ProjectInformationContainerGetCalculationRequired(ProjectInformationContainerGetCalculationRequiredRequest request);

        #endregion

#region elementPricelistConfigurator

        /// <summary>
        /// Pricelist configurator operations: the visual tree can be fetched in one streamed call
        /// or through Begin and End calls.
        /// </summary>
        [OperationContract]
        ElementPricelistConfiguratorCanGetVisualTreeResponse ElementPricelistConfiguratorCanGetVisualTree(ElementPricelistConfiguratorCanGetVisualTreeRequest request);

        /// <summary>
        /// Returns the visual tree streamed in one request-reply call.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElementPricelistConfiguratorGetVisualTreeResponse> ElementPricelistConfiguratorGetVisualTree(MessageRequest<ElementPricelistConfiguratorGetVisualTreeRequest> request);

        [OperationContract]
        ElementPricelistConfiguratorCanBeginGetVisualTreeResponse ElementPricelistConfiguratorCanBeginGetVisualTree(ElementPricelistConfiguratorCanBeginGetVisualTreeRequest request);

        /// <summary>
        /// Begin returns a plain typed response. The tree itself comes from the End operation,
        /// which is streamed.
        /// </summary>
        [OperationContract]
        ElementPricelistConfiguratorBeginGetVisualTreeResponse ElementPricelistConfiguratorBeginGetVisualTree(ElementPricelistConfiguratorBeginGetVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanEndGetVisualTreeResponse ElementPricelistConfiguratorCanEndGetVisualTree(ElementPricelistConfiguratorCanEndGetVisualTreeRequest request);

        /// <summary>
        /// The End operation of the visual tree returns a stream, so the data arrives here rather
        /// than at Begin.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElementPricelistConfiguratorEndGetVisualTreeResponse> ElementPricelistConfiguratorEndGetVisualTree(MessageRequest<ElementPricelistConfiguratorEndGetVisualTreeRequest> request);

        /// <summary>
        /// Next, Previous and Update navigate the visual tree. Next and Previous each have
        /// single-call and Begin/End forms, every one with its own check.
        /// </summary>
        [OperationContract]
        ElementPricelistConfiguratorCanNextVisualTreeResponse ElementPricelistConfiguratorCanNextVisualTree(ElementPricelistConfiguratorCanNextVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorNextVisualTreeResponse ElementPricelistConfiguratorNextVisualTree(ElementPricelistConfiguratorNextVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanBeginNextVisualTreeResponse ElementPricelistConfiguratorCanBeginNextVisualTree(ElementPricelistConfiguratorCanBeginNextVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorBeginNextVisualTreeResponse ElementPricelistConfiguratorBeginNextVisualTree(ElementPricelistConfiguratorBeginNextVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanEndNextVisualTreeResponse ElementPricelistConfiguratorCanEndNextVisualTree(ElementPricelistConfiguratorCanEndNextVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorEndNextVisualTreeResponse ElementPricelistConfiguratorEndNextVisualTree(ElementPricelistConfiguratorEndNextVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanPreviousVisualTreeResponse ElementPricelistConfiguratorCanPreviousVisualTree(ElementPricelistConfiguratorCanPreviousVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorPreviousVisualTreeResponse ElementPricelistConfiguratorPreviousVisualTree(ElementPricelistConfiguratorPreviousVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanBeginPreviousVisualTreeResponse ElementPricelistConfiguratorCanBeginPreviousVisualTree(ElementPricelistConfiguratorCanBeginPreviousVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorBeginPreviousVisualTreeResponse ElementPricelistConfiguratorBeginPreviousVisualTree(ElementPricelistConfiguratorBeginPreviousVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanEndPreviousVisualTreeResponse ElementPricelistConfiguratorCanEndPreviousVisualTree(ElementPricelistConfiguratorCanEndPreviousVisualTreeRequest request);

        [OperationContract]
        ElementPricelistConfiguratorEndPreviousVisualTreeResponse ElementPricelistConfiguratorEndPreviousVisualTree(ElementPricelistConfiguratorEndPreviousVisualTreeRequest request);

        /// <summary>
        /// Updating the tree has only a single-call form. Its result is streamed.
        /// </summary>
        [OperationContract]
        ElementPricelistConfiguratorCanUpdateVisualTreeResponse ElementPricelistConfiguratorCanUpdateVisualTree(ElementPricelistConfiguratorCanUpdateVisualTreeRequest request);

        /// <summary>
        /// The updated tree comes back streamed, like the initial GetVisualTree.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElementPricelistConfiguratorUpdateVisualTreeResponse> ElementPricelistConfiguratorUpdateVisualTree(MessageRequest<ElementPricelistConfiguratorUpdateVisualTreeRequest> request);

        [OperationContract]
        ElementPricelistConfiguratorCanGetPriceResponse ElementPricelistConfiguratorCanGetPrice(ElementPricelistConfiguratorCanGetPriceRequest request);

        /// <summary>
        /// A single price comes from this call. Prices for several items go through the Begin and
        /// End operations after it.
        /// </summary>
        [OperationContract]
        ElementPricelistConfiguratorGetPriceResponse ElementPricelistConfiguratorGetPrice(ElementPricelistConfiguratorGetPriceRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanBeginGetPricesResponse ElementPricelistConfiguratorCanBeginGetPrices(ElementPricelistConfiguratorCanBeginGetPricesRequest request);

        [OperationContract]
        ElementPricelistConfiguratorBeginGetPricesResponse ElementPricelistConfiguratorBeginGetPrices(ElementPricelistConfiguratorBeginGetPricesRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanEndGetPricesResponse ElementPricelistConfiguratorCanEndGetPrices(ElementPricelistConfiguratorCanEndGetPricesRequest request);

        /// <summary>
        /// The method name is exactly ElementPricelistConfiguratorEndGetPricesResponse, the same as
        /// its return type's name, and that is the wire operation name clients must use.
        /// </summary>
        [OperationContract]
        ElementPricelistConfiguratorEndGetPricesResponse ElementPricelistConfiguratorEndGetPricesResponse(ElementPricelistConfiguratorEndGetPricesRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanGetThumbnailResponse ElementPricelistConfiguratorCanGetThumbnail(ElementPricelistConfiguratorCanGetThumbnailRequest request);

        [OperationContract]
        StreamedMessageResponse<ElementPricelistConfiguratorGetThumbnailResponse> ElementPricelistConfiguratorGetThumbnail(MessageRequest<ElementPricelistConfiguratorGetThumbnailRequest> request);

        [OperationContract]
        ElementPricelistConfiguratorCanGetPreviewImageResponse ElementPricelistConfiguratorCanGetPreviewImage(ElementPricelistConfiguratorCanGetPreviewImageRequest request);

        [OperationContract]
        StreamedMessageResponse<ElementPricelistConfiguratorGetPreviewImageResponse> ElementPricelistConfiguratorGetPreviewImage(MessageRequest<ElementPricelistConfiguratorGetPreviewImageRequest> request);

        [OperationContract]
        ElementPricelistConfiguratorCanSaveResponse ElementPricelistConfiguratorCanSave(ElementPricelistConfiguratorCanSaveRequest request);

        /// <summary>
        /// Saving has a single-call form and a Begin/End form, each with checks.
        /// </summary>
        [OperationContract]
        ElementPricelistConfiguratorSaveResponse ElementPricelistConfiguratorSave(ElementPricelistConfiguratorSaveRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanBeginSaveResponse ElementPricelistConfiguratorCanBeginSave(ElementPricelistConfiguratorCanBeginSaveRequest request);

        [OperationContract]
        ElementPricelistConfiguratorBeginSaveResponse ElementPricelistConfiguratorBeginSave(ElementPricelistConfiguratorBeginSaveRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanEndSaveResponse ElementPricelistConfiguratorCanEndSave(ElementPricelistConfiguratorCanEndSaveRequest request);

        [OperationContract]
        ElementPricelistConfiguratorEndSaveResponse ElementPricelistConfiguratorEndSave(ElementPricelistConfiguratorEndSaveRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanGetCurrentStepResponse ElementPricelistConfiguratorCanGetCurrentStep(ElementPricelistConfiguratorCanGetCurrentStepRequest request);

        /// <summary>
        /// Returns the configurator's current step. It pairs with the check declared before it.
        /// </summary>
        [OperationContract]
        ElementPricelistConfiguratorGetCurrentStepResponse ElementPricelistConfiguratorGetCurrentStep(ElementPricelistConfiguratorGetCurrentStepRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanBeginGetThumbnailResponse ElementPricelistConfiguratorCanBeginGetThumbnail(ElementPricelistConfiguratorCanBeginGetThumbnailRequest request);

        [OperationContract]
        ElementPricelistConfiguratorBeginGetThumbnailResponse ElementPricelistConfiguratorBeginGetThumbnail(ElementPricelistConfiguratorBeginGetThumbnailRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanEndGetThumbnailResponse ElementPricelistConfiguratorCanEndGetThumbnail(ElementPricelistConfiguratorCanEndGetThumbnailRequest request);

        /// <summary>
        /// The thumbnail End returns a stream carrying the image, like the single-call thumbnail.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElementPricelistConfiguratorEndGetThumbnailResponse> ElementPricelistConfiguratorEndGetThumbnail(MessageRequest<ElementPricelistConfiguratorEndGetThumbnailRequest> request);

        [OperationContract]
        ElementPricelistConfiguratorCanGetGdzResponse ElementPricelistConfiguratorCanGetGdz(ElementPricelistConfiguratorCanGetGdzRequest request);

        [OperationContract]
        StreamedMessageResponse<ElementPricelistConfiguratorGetGdzResponse> ElementPricelistConfiguratorGetGdz(MessageRequest<ElementPricelistConfiguratorGetGdzRequest> request);

        [OperationContract]
        ElementPricelistConfiguratorCanBeginGetGdzResponse ElementPricelistConfiguratorCanBeginGetGdz(ElementPricelistConfiguratorCanBeginGetGdzRequest request);

        [OperationContract]
        ElementPricelistConfiguratorBeginGetGdzResponse ElementPricelistConfiguratorBeginGetGdz(ElementPricelistConfiguratorBeginGetGdzRequest request);

        [OperationContract]
        ElementPricelistConfiguratorCanEndGetGdzResponse ElementPricelistConfiguratorCanEndGetGdz(ElementPricelistConfiguratorCanEndGetGdzRequest request);

        /// <summary>
        /// The Gdz End operation is streamed, matching ElementPricelistConfiguratorGetGdz.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElementPricelistConfiguratorEndGetGdzResponse> ElementPricelistConfiguratorEndGetGdz(MessageRequest<ElementPricelistConfiguratorEndGetGdzRequest> request);

#endregion
#region elementPricelistContainer

        /// <summary>
        /// Element pricelist container access: children data, single child and its check, followed
        /// by the documented thumbnail pair.
        /// </summary>
        [OperationContract]
        ElementPricelistContainerGetChildrenDataResponse ElementPricelistContainerGetChildrenData(ElementPricelistContainerGetChildrenDataRequest request);

        [OperationContract]
        ElementPricelistContainerGetChildResponse ElementPricelistContainerGetChild(ElementPricelistContainerGetChildRequest request);

        [OperationContract]
        ElementPricelistContainerCanGetChildResponse ElementPricelistContainerCanGetChild(ElementPricelistContainerCanGetChildRequest request);

        /// <summary>
        /// Checks if obtaining the thumbnail for an element pricelist is currently possible (e.g. it might not be possible in reporting mode).
        /// </summary>
        [OperationContract]
        ElementPricelistCanGetThumbnailResponse ElementPricelistCanGetThumbnail(ElementPricelistCanGetThumbnailRequest request);

        /// <summary>
        /// Gets the thumbnail as .png report for an element pricelist.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<ElementPricelistGetThumbnailResponse> ElementPricelistGetThumbnail(MessageRequest<ElementPricelistGetThumbnailRequest> request);

        #endregion
        #region configurationProperties

        /// <summary>
        /// Properties can be set one at a time or in a batch. Neither setter has a Can check.
        /// </summary>
        [OperationContract]
        ConfigurationPropertiesSetPropertyResponse ConfigurationPropertiesSetProperty(ConfigurationPropertiesSetPropertyRequest request);

        /// <summary>
        /// The batch setter takes all values in one request, saving a round trip per property.
        /// </summary>
        [OperationContract]
        ConfigurationPropertiesSetPropertiesResponse ConfigurationPropertiesSetProperties(ConfigurationPropertiesSetPropertiesRequest request);

        [OperationContract]
        ConfigurationPropertiesGetPropertyResponse ConfigurationPropertiesGetProperty(ConfigurationPropertiesGetPropertyRequest request);

        [OperationContract]
        ConfigurationPropertiesGetPropertiesResponse ConfigurationPropertiesGetProperties(ConfigurationPropertiesGetPropertiesRequest request);

        /// <summary>
        /// Save is a separate operation from the setters.
        /// </summary>
        [OperationContract]
        ConfigurationPropertiesSaveResponse ConfigurationPropertiesSave(ConfigurationPropertiesSaveRequest request);
        #endregion

        #region fileHandler

        /// <summary>
        /// File-handler operations pair each dialog, get-file and content operation with a check.
        /// </summary>
        [OperationContract]
        FileHandlerCanSetApplicationHandleResponse FileHandlerCanSetApplicationHandle(FileHandlerCanSetApplicationHandleRequest request);

        [OperationContract]
        FileHandlerSetApplicationHandleResponse FileHandlerSetApplicationHandle(FileHandlerSetApplicationHandleRequest request);

        [OperationContract]
        FileHandlerCanShowOpenFileDialogResponse FileHandlerCanShowOpenFileDialog(FileHandlerCanShowOpenFileDialogRequest request);

        [OperationContract]
        FileHandlerShowOpenFileDialogResponse FileHandlerShowOpenFileDialog(FileHandlerShowOpenFileDialogRequest request);

        [OperationContract]
        FileHandlerCanShowSaveFileDialogResponse FileHandlerCanShowSaveFileDialog(FileHandlerCanShowSaveFileDialogRequest request);

        [OperationContract]
        FileHandlerShowSaveFileDialogResponse FileHandlerShowSaveFileDialog(FileHandlerShowSaveFileDialogRequest request);

        /// <summary>
        /// The method is spelled FilehandlerCanShowSelectDirectoryDialog with a lowercase h, and
        /// that spelling is its wire name. Its types use FileHandler.
        /// </summary>
        [OperationContract]
        FileHandlerCanShowSelectDirectoryDialogResponse FilehandlerCanShowSelectDirectoryDialog(FileHandlerCanShowSelectDirectoryDialogRequest request);

        [OperationContract]
        FileHandlerShowSelectDirectoryDialogResponse FileHandlerShowSelectDirectoryDialog(FileHandlerShowSelectDirectoryDialogRequest request);

        /// <summary>
        /// Both this method and its types use the Filehandler spelling, unlike FileHandlerGetFile
        /// below.
        /// </summary>
        [OperationContract]
        FilehandlerCanGetFileResponse FilehandlerCanGetFile(FilehandlerCanGetFileRequest request);

        [OperationContract]
        FileHandlerGetFileResponse FileHandlerGetFile(FileHandlerGetFileRequest request);

        /// <summary>
        /// The content check takes a streamed request, so the content is uploaded for the check
        /// too. Its response type uses the Filehandler spelling.
        /// </summary>
        [OperationContract]
        MessageResponse<FilehandlerCanSetContentResponse> FileHandlerCanSetContent(StreamedMessageRequest<FileHandlerCanSetContentRequest> request);

        /// <summary>
        /// Uploads content as a stream and returns a plain MessageResponse.
        /// </summary>
        [OperationContract]
        MessageResponse<FileHandlerSetContentResponse> FileHandlerSetContent(StreamedMessageRequest<FileHandlerSetContentRequest> request);

        [OperationContract]
        FileHandlerCanGetContentResponse FileHandlerCanGetContent(FileHandlerCanGetContentRequest request);

        /// <summary>
        /// Reads content back as a streamed response, the reverse of FileHandlerSetContent.
        /// </summary>
        [OperationContract]
        StreamedMessageResponse<FileHandlerGetContentResponse> FileHandlerGetContent(MessageRequest<FileHandlerGetContentRequest> request);

        #endregion
        #region searchAgent
        /// <summary>
        /// The find is split: Begin starts it, End collects it, each with a check. The client must
        /// call End itself; WCF does not pair them.
        /// </summary>
        [OperationContract]
        SearchAgentCanBeginFindResponse SearchAgentCanBeginFind(SearchAgentCanBeginFindRequest request);

        /// <summary>
        /// Starts an asynchronous find operation.
        /// </summary>
        [OperationContract]
        SearchAgentBeginFindResponse SearchAgentBeginFind(SearchAgentBeginFindRequest request);

        /// <summary>
        /// The check for ending a find, declared between Begin and End.
        /// </summary>
        [OperationContract]
        SearchAgentCanEndFindResponse SearchAgentCanEndFind(SearchAgentCanEndFindRequest request);

        /// <summary>
        /// Collects the find result through its own typed response.
        /// </summary>
        [OperationContract]
        SearchAgentEndFindResponse SearchAgentEndFind(SearchAgentEndFindRequest request);
        #endregion
        #region estimationDataSet

        /// <summary>
        /// The last operation reads the data of the children of the estimation data set container
        /// returned by LoginScopeGetEstimationDataSetContainer.
        /// </summary>
        [OperationContract]
        EstimationDataSetContainerGetChildrenDataResponse EstimationDataSetContainerGetChildrenData(EstimationDataSetContainerGetChildrenDataRequest request);

        #endregion
    }
}
