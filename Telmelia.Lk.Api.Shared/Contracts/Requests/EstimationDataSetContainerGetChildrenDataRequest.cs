using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting children's data of an EstimationDataSet.
    /// </summary>
    [DataContract]
    internal class EstimationDataSetContainerGetChildrenDataRequest : BaseMethodRequest
    {
    }
}
