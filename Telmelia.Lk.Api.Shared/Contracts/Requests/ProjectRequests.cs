using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for project can generate EPD
    /// </summary>
    [DataContract]
    internal class ProjectCanGenerateEPDRequest : BaseMethodRequest
    {

    }

    /// <summary>
    /// Request for project can import from smart measure
    /// </summary>
    [DataContract]
    internal class ProjectCanImportFromSmartMeasureRequest : ProjectImportFromSmartMeasureRequest
    {

    }
    
    /// <summary>
    /// Request for project can upload to datasafe
    /// </summary>
    [DataContract]
    internal class ProjectCanUploadToDataSafeRequest : ProjectUploadToDataSafeRequest
    {

    }

    /// <summary>
    /// Request for project center can delete child
    /// </summary>
    [DataContract]
    internal class ProjectCenterCanDeleteChildRequest : DeleteChildRequest
    {

    }

    /// <summary>
    /// Request for project center delete child
    /// </summary>
    [DataContract]
    internal class ProjectCenterDeleteChildRequest : DeleteChildRequest
    {

    }

    /// <summary>
    /// Request for project export to smart measure
    /// </summary>
    [DataContract]
    internal class ProjectExportToSmartMeasureRequest : BaseMethodRequest
    {

    }

    /// <summary>
    /// Request for project generate EPD
    /// </summary>
    [DataContract]
    internal class ProjectGenerateEPDRequest : BaseMethodRequest
    {

    }

    /// <summary>
    /// Request for project import from smart measure
    /// </summary>
    [DataContract]
    internal class ProjectImportFromSmartMeasureRequest : BaseMethodRequest
    {

    }


    /// <summary>
    /// Request for project upload to data safe
    /// </summary>
    [DataContract]
    internal class ProjectUploadToDataSafeRequest : BaseMethodRequest
    {
        /// <summary>
        /// Marked as required, so a message without the list fails to deserialize, but an empty
        /// list still passes. ProjectCanUploadToDataSafeRequest inherits this member, so the check
        /// request must send the same list.
        /// </summary>
        [DataMember(IsRequired = true)]
        public List<Guid> ElevationGuids { get; set; }
    }
}
