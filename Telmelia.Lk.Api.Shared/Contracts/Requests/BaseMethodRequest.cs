using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Basis Request Objekt welches einen CoreObject direkt referenziert
    /// </summary>
    [DataContract]
    class BaseMethodRequest : BaseRequest
    {
        /// <summary>
        /// Gets or sets the core object id.
        /// </summary>
        /// <value>The CoreObject id.</value>
        [DataMember(IsRequired = true)]
        public Guid CoreObjectId { get; set; }
    }
}
