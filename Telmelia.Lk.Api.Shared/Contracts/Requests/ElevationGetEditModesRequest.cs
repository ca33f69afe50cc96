using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting edit modes for elevation editor.
    /// </summary>
    [DataContract]
    internal class ElevationGetEditModesRequest : BaseMethodRequest
    {
        /// <summary>
        /// The id of category for which edit modes should be retrieved.
        /// </summary>
        [DataMember]
        public int CategoryId { get; set; }
    }
}
