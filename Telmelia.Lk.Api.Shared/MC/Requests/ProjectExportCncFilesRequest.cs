using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{ 
    /// <summary>
    /// Запрос ЧПУ файлов для выделенных отверстий
    /// </summary>
    [DataContract]
    public class ProjectExportCncFilesRequest : BaseMethodRequest
    {
        /// <summary>
        /// Множество Guid отверстий для которых нужно получить ЧПУ
        /// </summary>
        [DataMember]
        public List<Guid> ElevationGuids { get; set; }
    }
}
