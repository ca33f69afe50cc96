using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// CheckCompatibilityRequest
    /// </summary>
    [DataContract]
    class CheckCompatibilityRequest : BaseRequest
    {
        /// <summary>
        /// Gets or sets the client compatibility version.
        /// </summary>
        /// <value>The client compatibility version.</value>
        [DataMember]
        public int ClientCompatibilityVersion { get; set; }
    }
}
