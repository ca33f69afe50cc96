/*
 * Defines the data-contract request messages for project, project center, project center container
 * and project information container operations. Every class is marked DataContract, so
 * DataContractSerializer sends only the members tagged DataMember. Many operations come in pairs:
 * an action request, and a Can request that derives from it and adds no members. The capability
 * check therefore sends exactly the payload the action would send, and changing the action's
 * members changes the check as well. Some Can requests derive from other Can requests or from
 * shared base requests instead, and KnownType attributes register the concrete types the
 * serializer must accept behind interface- or object-typed members.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// IsRequired = false lets a message without ElevationGuids still deserialize, with the
    /// property left null, so a consumer must tell a null list apart from an empty one.
    /// </summary>
    [DataContract]
    internal class ProjectCalculateUValuesWinIso2DRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = false)]
        public List<System.Guid> ElevationGuids { get; set; }
    }

    /// <summary>
    /// Derives from ProjectCanGetReportRequest rather than an action request, so it carries
    /// whatever the chain ProjectCanGetReportRequest, ProjectCanReportRequest and
    /// ProjectReportRequest defines.
    /// </summary>
    [DataContract]
    internal class ProjectCanBeginGetReportRequest : ProjectCanGetReportRequest { }

    [DataContract]
    internal class ProjectCanBeginShowElevationsRequest : ProjectBeginShowElevationsRequest { }

    [DataContract]
    internal class ProjectCanBeginUpdatePartsListsRequest : ProjectBeginUpdatePartsListsRequest { }

    /// <summary>
    /// Inherits the optional ElevationGuids list, so the check can name the same elevation subset
    /// as the calculation.
    /// </summary>
    [DataContract]
    internal class ProjectCanCalculateUValuesWinIso2DRequest : ProjectCalculateUValuesWinIso2DRequest { }

    [DataContract]
    internal class ProjectCanChangeElevationAssignmentsRequest : ProjectChangeElevationAssignmentsRequest { }

    [DataContract]
    internal class ProjectCanCopyElevationsRequest : ProjectCopyElevationsRequest { }

    [DataContract]
    internal class ProjectCanCreateChildRequest : ProjectCreateChildRequest { }

    [DataContract]
    internal class ProjectCanCreateLinkRequest : ProjectCreateLinkRequest { }

    [DataContract]
    internal class ProjectCanDeleteChildRequest : ProjectDeleteChildRequest { }

    [DataContract]
    internal class ProjectCanEditElevationsRequest : ProjectEditElevationsRequest { }

    /// <summary>
    /// Registers ProjectStatus so the serializer accepts a ProjectStatus instance wherever this
    /// contract holds one behind a base- or object-typed member; ProjectEditRequest has the same
    /// registration, so the check and the edit can carry the same values.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProjectStatus))]
    internal class ProjectCanEditRequest : EditRequest { }

    [DataContract]
    internal class ProjectCanEndGetReportRequest : ProjectEndGetReportRequest { }

    /// <summary>
    /// Derives straight from EndOperationRequest, as ProjectEndGetReportRequest does, so it carries
    /// only that base's members.
    /// </summary>
    [DataContract]
    internal class ProjectCanEndReportRequest : EndOperationRequest { }

    [DataContract]
    internal class ProjectCanEndShowRequest : EndOperationRequest { }

    [DataContract]
    internal class ProjectCanEndUpdatePartsListsRequest : ProjectEndUpdatePartsListsRequest { }

    [DataContract]
    internal class ProjectCanFindAndReplaceRequest : ProjectFindAndReplaceRequest { }

    [DataContract]
    internal class ProjectCanGetChildrenRequest : ProjectGetChildrenRequest { }

    /// <summary>
    /// Derives from GetPhaseRequest rather than from a project action request, so its payload is
    /// whatever GetPhaseRequest carries.
    /// </summary>
    [DataContract]
    internal class ProjectCanGetChildRequest : GetPhaseRequest { }

    [DataContract]
    internal class ProjectCanGetCollapsedRequest : ProjectGetCollapsedRequest { }

    [DataContract]
    internal class ProjectCanGetEditModesRequest : ProjectGetEditModesRequest { }

    [DataContract]
    internal class ProjectCanGetEstimationDataSetRequest : ProjectGetEstimationDataSetRequest { }

    [DataContract]
    internal class ProjectCanGetProjectInformationContainerRequest : ProjectGetProjectInformationContainerRequest { }

    [DataContract]
    internal class ProjectCanGetProjectInformationTypesRequest : ProjectGetProjectInformationTypesRequest { }

    [DataContract]
    internal class ProjectCanGetProjectRunnablesRequest : ProjectGetProjectRunnablesRequest { }

    /// <summary>
    /// Middle link of a chain: ProjectCanBeginGetReportRequest derives from this type and this type
    /// derives from ProjectCanReportRequest, so a member added here also reaches the begin check.
    /// </summary>
    [DataContract]
    internal class ProjectCanGetReportRequest : ProjectCanReportRequest { }

    [DataContract]
    internal class ProjectCanGetReportsRequest : ProjectGetReportsRequest { }

    [DataContract]
    internal class ProjectCanGetSelectedForReportsRequest : ProjectGetSelectedForReportsRequest { }

    [DataContract]
    internal class ProjectCanGetVersionGuidRequest : ProjectGetVersionGuidRequest { }

    [DataContract]
    internal class ProjectCanImportElevationsFromAnotherProjectRequest : ProjectImportElevationsFromAnotherProjectRequest { }

    [DataContract]
    internal class ProjectCanLinkProjectRequest : ProjectLinkProjectRequest { }

    [DataContract]
    internal class ProjectCanReorderChildRequest : ProjectReorderChildRequest { }

    [DataContract]
    internal class ProjectCanReportRequest : ProjectReportRequest { }

    [DataContract]
    internal class ProjectCanSelectElevationRequest : ProjectSelectElevationRequest { }

    [DataContract]
    internal class ProjectCanSelectGlassRequest : ProjectSelectGlassRequest { }

    [DataContract]
    internal class ProjectCanSetApplicationHandleRequest : ProjectSetApplicationHandleRequest { }

    [DataContract]
    internal class ProjectCanSetCollapsedRequest : ProjectSetCollapsedRequest { }

    [DataContract]
    internal class ProjectCanSetEstimationDataSetRequest : ProjectSetEstimationDataSetRequest { }

    [DataContract]
    internal class ProjectCanSetSelectedForReportsRequest : ProjectSetSelectedForReportsRequest { }

    [DataContract]
    internal class ProjectCanShowElevationsModalRequest : ProjectShowElevationsModalRequest { }

    [DataContract]
    internal class ProjectCanShowRequest : ProjectShowRequest { }

    [DataContract]
    internal class ProjectCenterArchiveChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// IsRequired = true makes deserialization throw a SerializationException when ChildGuid is
        /// absent, instead of silently yielding Guid.Empty.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Guid ChildGuid { get; set; }
        /// <summary>
        /// Also required: a missing Archive would otherwise deserialize as false and look the same
        /// as an explicit false.
        /// </summary>
        [DataMember(IsRequired = true)]
        public bool Archive { get; set; }
    }

    /// <summary>
    /// Sends the same required ChildGuid and Archive members as the archive request it derives
    /// from.
    /// </summary>
    [DataContract]
    internal class ProjectCenterCanArchiveChildRequest : ProjectCenterArchiveChildRequest { }

    [DataContract]
    internal class ProjectCenterCanCopyFromRequest : ProjectCenterCopyFromRequest { }

    [DataContract]
    internal class ProjectCenterCanCreateChildRequest : ProjectCenterCreateChildRequest { }

    [DataContract]
    internal class ProjectCenterCanDeleteChildrenRequest : ProjectCenterDeleteChildrenRequest { }

    [DataContract]
    internal class ProjectCenterCanEditRequest : ProjectCenterEditRequest { }

    [DataContract]
    internal class ProjectCenterCanExportChildrenRequest : ProjectCenterExportChildrenRequest { }

    [DataContract]
    internal class ProjectCenterCanExportChildRequest : ProjectCenterExportChildRequest { }

    /// <summary>
    /// Derives from GetProjectRequest rather than from a project center action request.
    /// </summary>
    [DataContract]
    internal class ProjectCenterCanGetChildRequest : GetProjectRequest { }

    [DataContract]
    internal class ProjectCenterCanGetProjectListRequest : ProjectCenterGetProjectListRequest { }

    [DataContract]
    internal class ProjectCenterCanGetProjectStatusesRequest : ProjectCenterGetProjectStatusesRequest { }

    [DataContract]
    internal class ProjectCenterCanImportChildRequest : ProjectCenterImportChildRequest { }

    [DataContract]
    internal class ProjectCenterCanMoveFromRequest : ProjectCenterMoveFromRequest { }

    [DataContract]
    internal class ProjectCenterCanSetApplicationHandleRequest : ProjectCenterSetApplicationHandleRequest { }

    [DataContract]
    internal class ProjectCenterContainerCanCreateChildRequest : ProjectCenterContainerCreateChildRequest { }

    [DataContract]
    internal class ProjectCenterContainerCanDeleteChildRequest : ProjectCenterContainerDeleteChildRequest { }

    [DataContract]
    internal class ProjectCenterContainerCanGetChildrenRequest : ProjectCenterContainerGetChildrenRequest { }

    [DataContract]
    internal class ProjectCenterContainerCanGetChildRequest : ProjectCenterContainerGetChildRequest { }

    [DataContract]
    internal class ProjectCenterContainerCanMoveFromRequest : ProjectCenterContainerMoveFromRequest { }

    [DataContract]
    internal class ProjectCenterContainerCreateChildRequest : CreateChildRequest { }

    [DataContract]
    internal class ProjectCenterContainerDeleteChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// No IsRequired setting means the member is optional, so DirectoryName may arrive null.
        /// </summary>
        [DataMember]
        public string DirectoryName { get; set; }
    }

    /// <summary>
    /// Derives from CoreInfoRequest, unlike the other non-Can container requests here, which build
    /// on BaseMethodRequest or CreateChildRequest.
    /// </summary>
    [DataContract]
    internal class ProjectCenterContainerGetChildInfoRequest : CoreInfoRequest
    {
        [DataMember]
        public string DirectoryName { get; set; }
    }

    [DataContract]
    internal class ProjectCenterContainerGetChildrenRequest : BaseMethodRequest
    {
        /// <summary>
        /// Both lists are optional and separate members; nothing in the contract ties
        /// DirectoryNames to DirectoryPaths by position or length.
        /// </summary>
        [DataMember]
        public List<string> DirectoryNames { get; set; }
        [DataMember]
        public List<string> DirectoryPaths { get; set; }
    }

    [DataContract]
    internal class ProjectCenterContainerGetChildRequest : BaseMethodRequest
    {
        [DataMember]
        public string DirectoryName { get; set; }
        /// <summary>
        /// Optional like DirectoryName, so either one may be null in a received message.
        /// </summary>
        [DataMember]
        public string DirectoryPath { get; set; }
    }

    [DataContract]
    internal class ProjectCenterContainerGetLivingChildrenInfosRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectCenterContainerMoveFromRequest : BaseMethodRequest
    {
        /// <summary>
        /// Optional; a message without SourceDirectoryPath deserializes with a null path.
        /// </summary>
        [DataMember]
        public string SourceDirectoryPath { get; set; }
    }

    [DataContract]
    internal class ProjectCenterCopyFromRequest : CopyFromRequest { }

    [DataContract]
    internal class ProjectCenterCoreObjectRequest : BaseMethodRequest
    {
        /// <summary>
        /// Required, so a message missing LkProjectGuid fails to deserialize rather than addressing
        /// Guid.Empty.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Guid LkProjectGuid { get; set; }
    }

    [DataContract]
    internal class ProjectCenterCreateChildRequest : CreateChildRequest { }

    /// <summary>
    /// CoreObjectPath is registered because Projects is declared as a list of the ICoreObjectPath
    /// interface; the serializer can only handle elements whose concrete type it knows, so any
    /// other implementation in the list makes serialization fail.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class ProjectCenterDeleteChildrenRequest : ParameterRequest
    {
        [DataMember]
        public List<ICoreObjectPath> Projects { get; set; }
    }

    [DataContract]
    internal class ProjectCenterEditRequest : EditRequest { }

    [DataContract]
    internal class ProjectCenterExportChildrenRequest : ParameterRequest
    {
        /// <summary>
        /// Optional list, so it may be null as well as empty.
        /// </summary>
        [DataMember]
        public List<System.Guid> ProjectGuids { get; set; }
    }

    [DataContract]
    internal class ProjectCenterExportChildRequest : ParameterRequest
    {
        /// <summary>
        /// Unlike ProjectCenterArchiveChildRequest, ChildGuid here is optional, so a missing value
        /// deserializes as Guid.Empty.
        /// </summary>
        [DataMember]
        public System.Guid ChildGuid { get; set; }
        [DataMember]
        public List<System.Guid> ElevationGuids { get; set; }
    }

    [DataContract]
    internal class ProjectCenterGetLivingChildrenInfosRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectCenterGetOwnProjectCenterInfoRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectCenterGetPathRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectCenterGetProjectInfoRequest : BaseMethodRequest
    {
        /// <summary>
        /// Optional, so an omitted ProjectGuid deserializes as Guid.Empty.
        /// </summary>
        [DataMember]
        public System.Guid ProjectGuid { get; set; }
    }

    [DataContract]
    internal class ProjectCenterGetProjectListRequest : ParameterRequest
    {
        [DataMember]
        public List<System.Guid> ProjectGuids { get; set; }
    }

    [DataContract]
    internal class ProjectCenterGetProjectStatusesRequest : BaseMethodRequest { }

    /// <summary>
    /// MemoryStream is registered so a stream can travel as one of the object values in Parameters;
    /// values of other non-primitive, unregistered types fail to serialize.
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    internal class ProjectCenterImportChildRequest : BaseMethodRequest
    {
        [DataMember]
        public string Directory { get; set; }
        /// <summary>
        /// Values are typed object, so their runtime types decide serialization; the member is
        /// optional, so a null dictionary is accepted.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }

    [DataContract]
    internal class ProjectCenterMoveFromRequest : MoveFromRequest { }

    [DataContract]
    internal class ProjectCenterSetApplicationHandleRequest : SetApplicationHandleRequest { }

    [DataContract]
    internal class ProjectChangeElevationAssignmentsRequest : BaseMethodRequest { }

    /// <summary>
    /// Both CoreObjectPath and List&lt;ICoreObjectPath&gt; are registered because Elevations is an
    /// interface sequence of interface elements; a List holding CoreObjectPath instances matches
    /// both registrations.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    [KnownType(typeof(List<ICoreObjectPath>))]
    internal class ProjectCopyElevationsRequest : BaseMethodRequest
    {
        [DataMember]
        public IEnumerable<ICoreObjectPath> Elevations { get; set; }
        /// <summary>
        /// Optional, so an omitted target deserializes as Guid.Empty.
        /// </summary>
        [DataMember]
        public System.Guid TargetPhaseGuid { get; set; }
    }

    [DataContract]
    internal class ProjectCoreObjectRequest : BaseMethodRequest
    {
        /// <summary>
        /// Required; deserialization fails when PhaseGuid is missing.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Guid PhaseGuid { get; set; }
    }

    [DataContract]
    internal class ProjectCoreObjectsRequest : BaseMethodRequest
    {
        /// <summary>
        /// Required, so a message without ChildrenGuids fails to deserialize, though an empty list
        /// is still accepted.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<System.Guid> ChildrenGuids { get; set; }
    }

    [DataContract]
    internal class ProjectCreateChildRequest : CreateChildRequest {}

    [DataContract]
    internal class ProjectCreateLinkRequest : CreateLinkRequest {}

    [DataContract]
    internal class ProjectDeleteChildRequest : DeleteChildRequest { }

    /// <summary>
    /// ElevationProcessingStatus is registered because Values holds object elements, so a status
    /// can be sent among the values; CoreObjectPath covers the interface elements of Elevations.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    [KnownType(typeof(ElevationProcessingStatus))]
    internal class ProjectEditElevationsRequest : BaseMethodRequest
    {
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public List<ICoreObjectPath> Elevations { get; set; }
        /// <summary>
        /// Each element's runtime type must be primitive or registered, or serialization fails.
        /// </summary>
        [DataMember]
        public List<object> Values { get; set; }
        /// <summary>
        /// Plain bool and optional, so omitting it yields false.
        /// </summary>
        [DataMember]
        public bool IsSingleValue { get; set; }
    }

    [DataContract]
    [KnownType(typeof(ProjectStatus))]
    internal class ProjectEditRequest : EditRequest { }

    [DataContract]
    internal class ProjectEndGetReportRequest : EndOperationRequest { }

    [DataContract]
    internal class ProjectEndUpdatePartsListsRequest : EndOperationRequest { }

    [DataContract]
    internal class ProjectFindAndReplaceRequest : BaseMethodRequest
    {
        [DataMember]
        public List<System.Guid> ElevationGuids { get; set; }
    }

    [DataContract]
    internal class ProjectGetAddressContainerRequest : BaseMethodRequest { }

    /// <summary>
    /// Inherits the required ChildrenGuids member from ProjectCoreObjectsRequest, as does
    /// ProjectCanGetChildrenRequest.
    /// </summary>
    [DataContract]
    internal class ProjectGetChildrenRequest : ProjectCoreObjectsRequest { }

    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class ProjectGetCollapsedRequest : BaseMethodRequest
    {
        /// <summary>
        /// Elements are interface-typed, so only CoreObjectPath instances serialize through this
        /// contract's registration.
        /// </summary>
        [DataMember]
        public List<ICoreObjectPath> CoreObjectPaths { get; set; }
    }

    /// <summary>
    /// Only CoreObjectPath is registered here, covering the elements of the interface-typed
    /// Elevations sequence.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class ProjectGetEditModesRequest : BaseMethodRequest
    {
        [DataMember]
        public IEnumerable<ICoreObjectPath> Elevations { get; set; }
    }

    [DataContract]
    internal class ProjectGetEstimationDataSetRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectGetImageRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectGetLivingChildrenInfosRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectGetProjectInformationContainerRequest : BaseMethodRequest
    {
        /// <summary>
        /// Plain int; an omitted TypeId deserializes as 0.
        /// </summary>
        [DataMember]
        public int TypeId { get; set; }
    }

    [DataContract]
    internal class ProjectGetProjectInformationTypesRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectGetProjectRunnablesRequest : BaseMethodRequest
    {
        /// <summary>
        /// Optional flag, so an omitted value deserializes as false.
        /// </summary>
        [DataMember(IsRequired = false)]
        public bool IncludeAddonPrograms { get; set; }
    }

    /// <summary>
    /// Registers DxfVersion so the serializer accepts it wherever this contract holds one behind an
    /// object- or base-typed member; none of the members declared here has that type.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DxfVersion))]
    internal class ProjectGetReportRequest : ParameterRequest
    {
        /// <summary>
        /// ReportType and ReportCategory are sent as raw ints, so an omitted one deserializes as 0.
        /// </summary>
        [DataMember]
        public int ReportType { get; set; }
        [DataMember]
        public int ReportCategory { get; set; }
        /// <summary>
        /// Optional list of GUIDs, so it may arrive null.
        /// </summary>
        [DataMember]
        public List<System.Guid> Reportables { get; set; }
    }

    [DataContract]
    internal class ProjectGetReportsRequest : BaseMethodRequest { }

    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class ProjectGetSelectedForReportsRequest : BaseMethodRequest
    {
        /// <summary>
        /// Same interface-element pattern as ProjectGetCollapsedRequest, with CoreObjectPath
        /// registered for the list entries.
        /// </summary>
        [DataMember]
        public List<ICoreObjectPath> CoreObjectPaths { get; set; }
    }

    [DataContract]
    internal class ProjectGetVersionGuidRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectImportElevationsFromAnotherProjectRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectInformationContainerCalculateRequest : BaseMethodRequest { }

    /// <summary>
    /// Adds no members, so the check sends the same payload as the calculation request.
    /// </summary>
    [DataContract]
    internal class ProjectInformationContainerCanCalculateRequest : ProjectInformationContainerCalculateRequest { }

    [DataContract]
    internal class ProjectInformationContainerCanGetCalculationRequiredRequest : ProjectInformationContainerGetCalculationRequiredRequest { }

    [DataContract]
    internal class ProjectInformationContainerCanSetApplicationHandleRequest : ProjectInformationContainerSetApplicationHandleRequest { }

    /// <summary>
    /// Derives from ParameterRequest directly, the same base as
    /// ProjectInformationContainerShowModalRequest, but not from that request.
    /// </summary>
    [DataContract]
    internal class ProjectInformationContainerCanShowRequest : ParameterRequest { }

    [DataContract]
    internal class ProjectInformationContainerGetCalculationRequiredRequest : BaseMethodRequest { }

    [DataContract]
    internal class ProjectInformationContainerSetApplicationHandleRequest : SetApplicationHandleRequest { }

    [DataContract]
    internal class ProjectInformationContainerShowModalRequest : ParameterRequest { }

    [DataContract]
    internal class ProjectLinkProjectRequest : BaseMethodRequest { }

    /// <summary>
    /// Builds on BaseReorderChildRequest, and ProjectCanReorderChildRequest derives from this type,
    /// so both share its members.
    /// </summary>
    [DataContract]
    internal class ProjectReorderChildRequest : BaseReorderChildRequest { }
}
