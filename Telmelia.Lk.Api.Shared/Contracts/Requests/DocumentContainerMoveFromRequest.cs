using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode MoveFrom eines DocumentContainer
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    class DocumentContainerMoveFromRequest : MoveFromRequest
    {
        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
