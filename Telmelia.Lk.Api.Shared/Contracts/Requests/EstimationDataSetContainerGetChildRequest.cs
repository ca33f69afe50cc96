using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting child of an EstimationDataSet.
    /// </summary>
    [DataContract]
    internal class EstimationDataSetContainerGetChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// The id of the estimation.
        /// </summary>
        [DataMember]
        public string ChildId { get; set; }
    }
}
