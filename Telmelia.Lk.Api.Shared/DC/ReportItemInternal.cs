/*
 * Single report entry with an id, name, rank, and favorite and visibility flags. Its category
 * appears twice: once as a ReportCategoryType value and once as an interface. The interface member
 * deserializes as ReportCategoryTypeInfoData through the KnownType attribute.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof(ReportCategoryTypeInfoData))]
    public class ReportItemInternal
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Rank { get; set; }

        [DataMember]
        public bool Favorite { get; set; }

        [DataMember]
        public bool Visible { get; set; }

        [DataMember]
        public ReportCategoryType Category { get; set; }

        [DataMember]
        public IReportCategoryType CategoryType { get; set; }
    }
}
