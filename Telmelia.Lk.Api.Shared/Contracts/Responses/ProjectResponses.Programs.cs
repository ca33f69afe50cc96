using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Response for project can generate EPD       
    /// </summary>
    [DataContract]
    internal class ProjectCanGenerateEPDResponse : CanExecuteResponse
    {

    }

    /// <summary>
    /// Response for project can upload to datasafe
    /// </summary>
    [DataContract]
    internal class ProjectCanUploadToDataSafeResponse : CanExecuteResponse
    {

    }

    /// <summary>
    /// Response for project center can delete child
    /// </summary>
    [DataContract]
    internal class ProjectCenterCanDeleteChildResponse : CanExecuteResponse
    {

    }

    /// <summary>
    /// Response for project center delete child
    /// </summary>
    [DataContract]
    internal class ProjectCenterDeleteChildResponse : BaseResponse
    {

    }

    /// <summary>
    /// Response for project export to smart measure
    /// </summary>
    [DataContract]
    internal class ProjectExportToSmartMeasureResponse : DialogResultResponse
    {

    }

    /// <summary>
    /// Response for project generate EPD
    /// </summary>
    [DataContract]
    internal class ProjectGenerateEPDResponse : DialogResultResponse
    {

    }

    /// <summary>
    /// Response for project import from smart measure
    /// </summary>
    [DataContract]
    internal class ProjectImportFromSmartMeasureResponse : DialogResultResponse
    {

    }

    /// <summary>
    /// Response for project upload to data safe
    /// </summary>
    [DataContract]
    internal class ProjectUploadToDataSafeResponse : DialogResultResponse
    {

    }
}
