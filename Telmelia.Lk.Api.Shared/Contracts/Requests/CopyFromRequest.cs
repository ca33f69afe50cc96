using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for copying if the destination object is not known
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    abstract class CopyFromRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the source identifier.
        /// </summary>
        /// <value>The source identifier.</value>
        [DataMember]
        public ICoreObjectPath CoreObjectPath { get; set; }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        [DataMember(IsRequired = false)]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
