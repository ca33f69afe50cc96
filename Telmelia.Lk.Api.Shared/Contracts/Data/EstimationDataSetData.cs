/*
 * Summary of an estimation data set, keyed by a string Id, with its name and flags for protected
 * and default.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class EstimationDataSetData : ICoreInfoData
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsProtected { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }
    }
}
