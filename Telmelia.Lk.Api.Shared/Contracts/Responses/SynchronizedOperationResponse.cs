using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// SynchronizedOperationResponse
    /// </summary>
    [DataContract]
    [KnownType(typeof(SynchronizedOperation))]
    class SynchronizedOperationResponse : BaseResponse
    {
        /// <summary>
        /// Gets or sets the synchronized operation.
        /// </summary>
        /// <value>The synchronized operation.</value>
        [DataMember]
        public ISynchronizedOperation SynchronizedOperation { get; set; }
    }
}
