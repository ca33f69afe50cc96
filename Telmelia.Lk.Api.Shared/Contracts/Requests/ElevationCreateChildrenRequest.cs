using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for creating multiple children of elevation.
    /// </summary>
    [DataContract]
    internal class ElevationCreateChildrenRequest : BaseMethodRequest
    {
        /// <summary>
        /// The amount of elevations that should be created as children.
        /// </summary>
        [DataMember]
        public int Amount { get; set; }
    }
}
