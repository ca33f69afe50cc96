/*
 * Report category with its name and the report items it contains. Category holds a plain
 * ReportCategoryType value, while Type carries the interface form; the KnownType attribute lets
 * the serializer resolve that interface to ReportCategoryTypeInfoData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof(ReportCategoryTypeInfoData))]
    public class ReportCategoryInternal
    {
        [DataMember]
        public ReportCategoryType Category { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public IReportCategoryType Type { get; set; }

        /// <summary>
        /// The serializer does not run constructors, so this is null after deserialization when the
        /// payload omits it.
        /// </summary>
        [DataMember]
        public IList<ReportItemInternal> ReportItems { get; set; }
    }
}
