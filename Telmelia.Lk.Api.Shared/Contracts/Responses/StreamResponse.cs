using System.IO;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Antwort auf StreamRequest
    /// </summary>
    [DataContract]
    [KnownType(typeof(MemoryStream))]
    class StreamResponse : BaseResponse
    {
        /// <summary>
        /// Gets or sets the stream data.
        /// </summary>
        /// <value>The stream data.</value>
        [DataMember]
        public Stream StreamData { get; set; }
    }
}
