using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for project can generate EPD
    /// </summary>
    [DataContract]
    public class ProjectCanGenerateEPDRequest : BaseMethodRequest
    {

    }

    /// <summary>
    /// Request for project can import from smart measure
    /// </summary>
    [DataContract]
    public class ProjectCanImportFromSmartMeasureRequest : ProjectImportFromSmartMeasureRequest
    {

    }
    
    /// <summary>
    /// Request for project can upload to datasafe
    /// </summary>
    [DataContract]
    public class ProjectCanUploadToDataSafeRequest : ProjectUploadToDataSafeRequest
    {

    }

    /// <summary>
    /// Request for project center can delete child
    /// </summary>
    [DataContract]
    public class ProjectCenterCanDeleteChildRequest : DeleteChildRequest
    {

    }

    /// <summary>
    /// Request for project center delete child
    /// </summary>
    [DataContract]
    public class ProjectCenterDeleteChildRequest : DeleteChildRequest
    {

    }

    /// <summary>
    /// Request for project export to smart measure
    /// </summary>
    public class ProjectExportToSmartMeasureRequest : BaseMethodRequest
    {

    }

    /// <summary>
    /// Request for project generate EPD
    /// </summary>
    [DataContract]
    public class ProjectGenerateEPDRequest : BaseMethodRequest
    {

    }

    /// <summary>
    /// Request for project import from smart measure
    /// </summary>
    [DataContract]
    public class ProjectImportFromSmartMeasureRequest : BaseMethodRequest
    {

    }


    /// <summary>
    /// Request for project upload to data safe
    /// </summary>
    [DataContract]
    public class ProjectUploadToDataSafeRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public List<Guid> ElevationGuids { get; set; }
    }
}
