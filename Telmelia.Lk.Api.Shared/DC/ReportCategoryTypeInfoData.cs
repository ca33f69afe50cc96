/*
 * Concrete IReportCategoryType that serves as the known serialized type for interface-typed report
 * category members.
 */
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{   
    [DataContract]
    public class ReportCategoryTypeInfoData : TranslatedEnum<int>, IReportCategoryType
    {
    }
}
