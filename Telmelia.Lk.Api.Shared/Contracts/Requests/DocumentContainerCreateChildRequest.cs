using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode CreateChild eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerCreateChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the name of the document.
        /// </summary>
        /// <value>The name of the document.</value>
        [DataMember]
        public string DocumentName { get; set; }

        /// <summary>
        /// Gets or sets the document suffix.
        /// </summary>
        /// <value>The document suffix.</value>
        [DataMember]
        public string DocumentSuffix { get; set; }
    }
}
