/*
 * Report entry as a translated int enum with an icon key, a rank, favorite and visible flags, and
 * a category that is deserialized as ReportCategory.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(ReportCategory))]
    internal class ReportItem : TranslatedEnum<int>, IReportItem
    {
        [DataMember]
        public string IconKey { get; set; }

        [DataMember]
        public int Rank { get; set; }

        [DataMember]
        public bool Favorite { get; set; }

        [DataMember]
        public bool Visible { get; set; }

        [DataMember]
        public IReportCategory Category { get; set; }
    }
}
