/*
 * Declares the serializable answers to "can this project operation run" queries, one empty class
 * per operation. All but one derive directly from CanExecuteResponse and add no members, so the
 * classes differ only in their contract type name. Each is marked [DataContract] so
 * DataContractSerializer can serialize it, and by default the class name becomes the contract
 * name, so renaming a class changes what is sent.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ProjectCanGetCollapsedResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanGetEditModesResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanGetEstimationDataSetResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanGetProjectInformationContainerResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanGetProjectInformationTypesResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanGetProjectRunnablesResponse : CanExecuteResponse
    {
    }

    /// <summary>
    /// Derives from ProjectCanReportResponse instead of CanExecuteResponse, so it reaches
    /// CanExecuteResponse through that class. Any member added to ProjectCanReportResponse would
    /// also appear in this contract.
    /// </summary>
    [DataContract]
    internal class ProjectCanGetReportResponse : ProjectCanReportResponse
    {
    }

    [DataContract]
    internal class ProjectCanGetReportsResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanGetSelectedForReportsResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanGetVersionGuidResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanImportElevationsFromAnotherProjectResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanImportFromSmartMeasureResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanLinkProjectResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanReorderChildResponse : CanExecuteResponse
    {
    }

    /// <summary>
    /// Also the base of ProjectCanGetReportResponse, so changing its members or attributes changes
    /// that response too.
    /// </summary>
    [DataContract]
    internal class ProjectCanReportResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanSelectElevationResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanSelectGlassResponse : CanExecuteResponse
    {
    }

    /// <summary>
    /// Derives from CanExecuteResponse, while the matching result
    /// ProjectSetApplicationHandleResponse derives from SetApplicationHandleResponse.
    /// </summary>
    [DataContract]
    internal class ProjectCanSetApplicationHandleResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanSetCollapsedResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanSetEstimationDataSetResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanSetSelectedForReportsResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanShowElevationsModalResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ProjectCanShowResponse : CanExecuteResponse
    {
    }
}
