using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode GetChild einer DocumentComponente
    /// </summary>
    [DataContract]
    class DocumentContainerGetChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the document guid.
        /// </summary>
        /// <value>The document guid.</value>
        [DataMember(IsRequired = true)]
        public Guid DocumentGuid { get; set; }
    }
}
