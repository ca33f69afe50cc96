using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Connect Request
    /// </summary>
    [DataContract]
    class ConnectRequest : BaseRequest
    {
        /// <summary>
        /// Gets or sets the client process id.
        /// </summary>
        /// <value>The client process id.</value>
        [DataMember]
        public int ClientProcessId { get; set; }
    }
}
