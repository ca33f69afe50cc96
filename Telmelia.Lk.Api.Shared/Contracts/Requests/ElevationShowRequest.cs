using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// The base request for requesting show methods of IApplicationService.
    /// </summary>
    [DataContract]
    internal class ElevationShowRequest : BaseMethodRequest
    {
        /// <summary>
        /// The cross-section id of the elevation editor.
        /// </summary>
        [DataMember]
        public int EditModeId { get; set; }
    }
}
