/*
 * Declares the serializable responses for project center and project center container operations.
 * The "can" checks derive from CanExecuteResponse, and the results derive from BaseResponse or
 * from other shared bases, adding the returned data. Results that return one item carry a
 * ProjectCenterInfoData or ProjectInfoData in an Info member, while create, copy and move on the
 * project center derive from LkGuidResponse and add nothing. Members typed as interfaces are
 * paired with a KnownType attribute naming the concrete class, which DataContractSerializer needs
 * in order to rebuild them on deserialization.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ProjectCenterArchiveChildResponse : BaseResponse
    {
    }

    /// <summary>
    /// Every "can" class here adds no members, so they differ only by contract name, which defaults
    /// to the class name.
    /// </summary>
    [DataContract]
    internal class ProjectCenterCanArchiveChildResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanCopyFromResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanCreateChildResponse : CanExecuteResponse
    {
    }
    
    [DataContract]
    internal class ProjectCenterCanDeleteChildrenResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanEditResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanExportChildrenResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanExportChildResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanGetChildResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanGetProjectListResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanGetProjectStatusesResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanImportChildResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanMoveFromResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCanSetApplicationHandleResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterContainerCanCreateChildResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterContainerCanDeleteChildResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterContainerCanGetChildrenResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterContainerCanGetChildResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterContainerCanMoveChildFromResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCenterContainerCreateChildResponse : BaseResponse
    {
        /// <summary>
        /// The container's create result carries a ProjectCenterInfoData for the child, whereas
        /// ProjectCenterCreateChildResponse derives from LkGuidResponse and adds no info.
        /// </summary>
        [DataMember]
        public ProjectCenterInfoData Info { get; set; }
    }

    [DataContract]
    internal class ProjectCenterContainerDeleteChildResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectCenterContainerGetChildInfoResponse : BaseResponse
    {
        [DataMember]
        public ProjectCenterInfoData Info { get; set; }
    }

    [DataContract]
    internal class ProjectCenterContainerGetChildrenResponse : GetChildrenResponse
    {
    }

    /// <summary>
    /// Unlike the other container results, this one derives from CoreObjectResponse rather than
    /// BaseResponse. It adds the child's ProjectCenterInfoData on top of whatever that base
    /// carries.
    /// </summary>
    [DataContract]
    internal class ProjectCenterContainerGetChildResponse : CoreObjectResponse
    {
        [DataMember]
        public ProjectCenterInfoData Info { get; set; }
    }

    /// <summary>
    /// Closes the generic base over ProjectCenterInfoData, so a container's living children are
    /// reported as project center infos. ProjectCenterGetLivingChildrenInfosResponse closes the
    /// same base over ProjectInfoData instead.
    /// </summary>
    [DataContract]
    internal class ProjectCenterContainerGetLivingChildrenInfosResponse : BaseGetLivingChildrenInfosResponse<ProjectCenterInfoData>
    {
    }

    /// <summary>
    /// MoveFrom on the container returns info data, while ProjectCenterMoveFromResponse derives
    /// from LkGuidResponse and adds no info.
    /// </summary>
    [DataContract]
    internal class ProjectCenterContainerMoveFromResponse : BaseResponse
    {
        [DataMember]
        public ProjectCenterInfoData Info { get; set; }
    }

    [DataContract]
    internal class ProjectCenterCopyFromResponse : LkGuidResponse
    {
    }

    [DataContract]
    internal class ProjectCenterCreateChildResponse : LkGuidResponse
    {
    }

    /// <summary>
    /// DeleteChildrenResult is declared as the interface IDeleteChildrenData.
    /// DataContractSerializer writes the runtime type into the payload and refuses to deserialize
    /// any type it was not told about, so this attribute registers DeleteChildrenData as that type.
    /// Another implementation of the interface would need its own KnownType entry here.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DeleteChildrenData))]
    internal class ProjectCenterDeleteChildrenResponse : BaseResponse
    {
        [DataMember]
        public IDeleteChildrenData DeleteChildrenResult { get; set; }
    }

    [DataContract]
    internal class ProjectCenterEditResponse : BaseResponse
    {
        [DataMember]
        public ProjectCenterInfoData Info { get; set; }
    }
    
    [DataContract]
    internal class ProjectCenterExportChildrenResponse : BaseResponse
    {
    }

    [DataContract]
    internal class ProjectCenterExportChildResponse : BaseResponse
    {
    }

    /// <summary>
    /// Uses the same generic base as the container variant, but closed over ProjectInfoData, so its
    /// items are project infos rather than ProjectCenterInfoData.
    /// </summary>
    [DataContract]
    internal class ProjectCenterGetLivingChildrenInfosResponse : BaseGetLivingChildrenInfosResponse<ProjectInfoData>
    {
        
    }

    [DataContract]
    internal class ProjectCenterGetOwnProjectCenterInfoResponse : BaseResponse
    {
        [DataMember]
        public ProjectCenterInfoData Info { get; set; }
    }

    [DataContract]
    internal class ProjectCenterGetPathResponse : BaseResponse
    {
        /// <summary>
        /// Path is a plain string, and this contract fixes no format for it.
        /// </summary>
        [DataMember]
        public string Path { get; set; }
    }

    [DataContract]
    internal class ProjectCenterGetProjectInfoResponse : BaseResponse
    {
        [DataMember]
        public ProjectInfoData Info { get; set; }
    }

    [DataContract]
    internal class ProjectCenterGetProjectListResponse : BaseResponse
    {
    }

    /// <summary>
    /// KnownType lets the IProjectStatus entries in the list deserialize as ProjectStatus, for the
    /// same reason as in ProjectCenterDeleteChildrenResponse.
    /// </summary>
    [DataContract]
    [KnownType(typeof(ProjectStatus))]
    internal class ProjectCenterGetProjectStatusesResponse : BaseResponse
    {
        [DataMember]
        public System.Collections.Generic.IList<IProjectStatus> ProjectStatuses { get; set; }
    }

    /// <summary>
    /// Derives from OperationStatusResponse, not BaseResponse, and adds a flag and a Guid map to
    /// whatever that base carries.
    /// </summary>
    [DataContract]
    internal class ProjectCenterImportChildResponse : OperationStatusResponse
    {
        [DataMember]
        public bool IsBimProject { get; set; }

        /// <summary>
        /// Each Guid key maps to a list of Guids. DataContractSerializer sends a Dictionary as a
        /// sequence of key/value pairs, and the type allows an empty or null list for a key.
        /// ProjectCopyElevationsResponse uses the same shape.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.Dictionary<System.Guid, System.Collections.Generic.List<System.Guid>> ImportedPhasesAndElevations { get; set; }
    }

    [DataContract]
    internal class ProjectCenterInfosResponse : BaseResponse
    {
        /// <summary>
        /// Returns several ProjectCenterInfoData under Infos, whereas the single-item responses use
        /// Info.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IList<ProjectCenterInfoData> Infos { get; set; }
    }

    [DataContract]
    internal class ProjectCenterMoveFromResponse : LkGuidResponse
    {
    }

    [DataContract]
    internal class ProjectCenterSetApplicationHandleResponse : SetApplicationHandleResponse
    {
    }
}
