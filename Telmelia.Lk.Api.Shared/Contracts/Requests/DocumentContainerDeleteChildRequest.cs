using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode DeleteChild einer DocumentComponente
    /// </summary>
    [DataContract]
    class DocumentContainerDeleteChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the document guid.
        /// </summary>
        /// <value>The document guid.</value>
        [DataMember]
        public Guid DocumentGuid { get; set; }
    }
}
