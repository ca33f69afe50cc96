using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for CreateShortcut
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    abstract class CreateLinkRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the parent path.
        /// </summary>
        [DataMember]
        public ICoreObjectPath CoreObjectPath { get; set; }
    }
}
