/*
 * Serializable implementation of IVcsInformation that holds the supplier, price variant and latest
 * update, each as a string.
 */
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class VcsInformation : IVcsInformation
    {
        [DataMember]
        public string Supplier { get; set; }

        [DataMember]
        public string PriceVariant { get; set; }

        /// <summary>
        /// Kept as text, so no date parsing or date format is enforced here.
        /// </summary>
        [DataMember]
        public string LatestUpdate { get; set; }
    }
}
