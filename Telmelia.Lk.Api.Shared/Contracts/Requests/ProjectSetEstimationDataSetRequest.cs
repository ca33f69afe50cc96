/*
 * Carries a single estimation data set identifier, as a string.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class ProjectSetEstimationDataSetRequest : BaseMethodRequest
    {
        [DataMember]
        public string EstimationDataSetId { get; set; }
    }
}
