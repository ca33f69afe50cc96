/*
 * Response returning report categories as ReportCategoryInternal items in Infos.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class AvailableReportsResponse : BaseMethodResponse
    {
        [DataMember]
        public IList<ReportCategoryInternal> Infos { get; set; }
    }
}
