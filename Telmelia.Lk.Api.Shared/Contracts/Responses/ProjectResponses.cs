/*
 * Declares the serializable responses for project operations, project information container
 * operations and project runnable programs. Most results derive from BaseResponse and either add
 * nothing or add the returned values. The "can" checks derive from CanExecuteResponse, and a few
 * results derive from CoreObjectResponse, LkGuidResponse, StreamResponse, GetChildrenResponse or
 * SynchronizedOperationResponse to reuse what those bases carry. Members that hold interface-typed
 * items are each paired with a KnownType attribute naming the concrete class, so
 * DataContractSerializer can rebuild them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ProjectChangeElevationAssignmentsResponse : BaseResponse
    {
        [DataMember]
        public Guid Guid { get; set; }
    }

    [DataContract]
    internal class ProjectCopyElevationsResponse : BaseResponse
    { 
        /// <summary>
        /// A Guid-to-Guid-list map with the same shape as
        /// ProjectCenterImportChildResponse.ImportedPhasesAndElevations, so both results can be
        /// read the same way.
        /// </summary>
        [DataMember]
        public Dictionary<Guid, List<Guid>> ImportedPhasesAndElevations { get; set; }
    }

    [DataContract]
    internal class ProjectCreateChildResponse : LkGuidResponse
    {
    }

    [DataContract]
    internal class ProjectCreateLinkResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectDeleteChildResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectEditElevationsResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectEditResponse : BaseResponse
    {
    }

    /// <summary>
    /// The IProjectRunnableProgram entries only deserialize as ProjectRunnableProgram because of
    /// this attribute. ProjectRunnableProgramInfoResponse carries the same list and repeats the
    /// attribute.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProjectRunnableProgram))]
    internal class ProjectGetProjectRunnablesResponse : BaseResponse
    {
        [DataMember]
        public IList<IProjectRunnableProgram> ProjectRunnablePrograms { get; set; }
    }

    /// <summary>
    /// Inherits ProjectGetReportResponse and adds no members, so both contracts have the same
    /// shape.
    /// </summary>
    [DataContract]
    internal class ProjectEndGetReportResponse : ProjectGetReportResponse
    {
    }

    [DataContract]
    internal class ProjectFindAndReplaceResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectGetAddressContainerResponse : CoreObjectResponse
    {
    }

    [DataContract]
    internal class ProjectGetChildrenResponse : GetChildrenResponse
    {
    }

    [DataContract]
    internal class ProjectGetCollapsedResponse : BaseResponse
    {
        /// <summary>
        /// Values is an unkeyed list of flags, so each flag can only be matched to its item by
        /// position. ProjectGetSelectedForReportsResponse and ProjectSetSelectedForReportsResponse
        /// use the same shape.
        /// </summary>
        [DataMember]
        public List<bool> Values { get; set; }
    }

    /// <summary>
    /// The known type also covers the IElevationEditMode items nested in each list of the
    /// dictionary, because DataContractSerializer applies known types across the whole object
    /// graph.
    /// </summary>
    [KnownType(typeof(ElevationEditMode))]
    [DataContract]
    internal class ProjectGetEditModesForEachElevationResponse : BaseResponse
    {
        /// <summary>
        /// Maps each Guid to its own list of edit modes, a keyed form of the flat
        /// ElevationEditModes list in ProjectGetEditModesResponse.
        /// </summary>
        [DataMember]
        public IDictionary<Guid, IList<IElevationEditMode>> EditModesByElevationGuid { get; set; }
    }

    [DataContract]
    [KnownType(typeof(ElevationEditMode))]
    internal class ProjectGetEditModesResponse : BaseResponse
    {
        [DataMember]
        public IList<IElevationEditMode> ElevationEditModes { get; set; }
    }

    [KnownType(typeof(EstimationDataSetData))]
    [DataContract]
    internal class ProjectGetEstimationDataSetResponse : BaseResponse
    {
        [DataMember]
        public EstimationDataSetData EstimationDataSet { get; set; }
    }

    /// <summary>
    /// Carries only a format name as a string on top of the base response.
    /// </summary>
    [DataContract]
    internal class ProjectGetImageResponse : BaseResponse
    {
        [DataMember]
        public string Format { get; set; }
    }
    
    [DataContract]
    internal class ProjectGetLivingChildrenInfosResponse : BaseGetLivingChildrenInfosResponse<PhaseInfoData>
    {
    }

    [DataContract]
    internal class ProjectGetProjectInformationContainerResponse : CoreObjectResponse
    {
    }

    /// <summary>
    /// Derives from CoreObjectResponse rather than BaseResponse and adds the list of information
    /// types.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProjectInformationType))]
    internal class ProjectGetProjectInformationTypesResponse : CoreObjectResponse
    {
        [DataMember]
        public IList<IProjectInformationType> ProjectInformationTypes { get; set; }
    }

    [DataContract]
    internal class ProjectGetReportResponse : BaseResponse
    {
    }

    [DataContract]
    [KnownType(typeof(ReportItem))]
    internal class ProjectGetReportsResponse : BaseResponse
    {
        [DataMember]
        public IList<IReportItem> ReportItems { get; set; }
    }

    [DataContract]
    internal class ProjectGetSelectedForReportsResponse : BaseResponse
    {
        [DataMember]
        public List<bool> Values { get; set; }
    }

    [DataContract]
    internal class ProjectGetVersionGuidResponse : BaseResponse
    {
        /// <summary>
        /// Returns its Guid under VersionGuid, a different member name from the Guid used by
        /// ProjectLinkProjectResponse and ProjectChangeElevationAssignmentsResponse.
        /// </summary>
        [DataMember]
        public Guid VersionGuid { get; set; }
    }

    [DataContract]
    internal class ProjectImportElevationsFromAnotherProjectResponse : BaseResponse
    {
        /// <summary>
        /// Returns the affected phases as PhaseInfoData, the same item type that
        /// ProjectGetLivingChildrenInfosResponse uses.
        /// </summary>
        [DataMember]
        public IList<PhaseInfoData> AffectedPhases { get; set; }
    }

    [DataContract]
    internal class ProjectInfoResponse : BaseResponse
    {
        [DataMember]
        public IList<ProjectInfoData> Infos { get; set; }
    }

    [DataContract]
    internal class ProjectInformationContainerCalculateResponse : BaseResponse
    {
    }

    /// <summary>
    /// Like the other "can" classes, this one adds no members, and its contract name defaults to
    /// the class name, so a rename changes the serialized contract.
    /// </summary>
    [DataContract]
    internal class ProjectInformationContainerCanCalculateResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectInformationContainerCanGetCalculationRequiredResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectInformationContainerCanSetApplicationhandleResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectInformationContainerCanShowResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectInformationContainerGetCalculationRequiredResponse : BaseResponse
    {
        [DataMember]
        public bool CalculationRequired { get; set; }
    }

    [DataContract]
    internal class ProjectInformationContainerSetApplicationHandleResponse : SetApplicationHandleResponse
    {
    }

    [DataContract]
    internal class ProjectInformationContainerShowModalResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectLinkProjectResponse : BaseResponse
    {
        [DataMember]
        public Guid Guid { get; set; }
    }

    [DataContract]
    internal class ProjectReorderChildResponse : BaseResponse
    {
    }

    [KnownType(typeof(ProjectRunnableProgram))]
    [DataContract]
    internal class ProjectRunnableProgramInfoResponse : BaseResponse
    {
        [DataMember]
        public IList<IProjectRunnableProgram> ProjectRunnablePrograms { get; set; }
    }

    /// <summary>
    /// ElevationGuid is a single Guid, so a response names exactly one elevation.
    /// </summary>
    [DataContract]
    internal class ProjectSelectElevationResponse : BaseResponse
    {
        [DataMember]
        public Guid ElevationGuid { get; set; }
    }

    /// <summary>
    /// Derives from StreamResponse and adds nothing, so its payload is whatever that base carries.
    /// </summary>
    [DataContract]
    internal class ProjectSelectGlassResponse : StreamResponse
    {
    }

    [DataContract]
    internal class ProjectSetApplicationHandleResponse : SetApplicationHandleResponse
    {
    }

    [DataContract]
    internal class ProjectSetCollapsedResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectSetEstimationDataSetResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectSetSelectedForReportsResponse : BaseResponse
    {
        /// <summary>
        /// The set call also returns the flags as Values, in the same positional List&lt;bool&gt;
        /// form as ProjectGetSelectedForReportsResponse.
        /// </summary>
        [DataMember]
        public List<bool> Values { get; set; }
    }

    [DataContract]
    internal class ProjectShowElevationsModalResponse : BaseResponse
    {
    }

    /// <summary>
    /// Show elevations response
    /// </summary>
    [DataContract]
    internal class ProjectBeginShowElevationsResponse : SynchronizedOperationResponse
    {
    }

    /// <summary>
    /// Show reponse
    /// </summary>
    [DataContract]
    internal class ProjectShowResponse : SynchronizedOperationResponse
    {
    }
}
