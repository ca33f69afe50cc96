using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode GetChildrenInfos eines DocumentContainer
    /// </summary>
    [DataContract]
    class DocumentContainerGetChildrenInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentContainerGetChildrenInfosRequest"/> class.
        /// </summary>
        public DocumentContainerGetChildrenInfosRequest()
        {
            // Empty for ms
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentContainerGetChildrenInfosRequest"/> class.
        /// </summary>
        /// <param name="callee">The callee.</param>
        public DocumentContainerGetChildrenInfosRequest(Guid callee)
            : base(callee)
        {
            // Empty for ms
        }
    }
}
