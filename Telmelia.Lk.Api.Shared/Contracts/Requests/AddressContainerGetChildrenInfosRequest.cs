using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage an die Methode GetChildrenInfos eines AddressContainer
    /// </summary>
    [DataContract]
    class AddressContainerGetChildrenInfosRequest : CoreInfoRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddressContainerGetChildrenInfosRequest"/> class.
        /// </summary>
        public AddressContainerGetChildrenInfosRequest()
        {
            // Empty for ms
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AddressContainerGetChildrenInfosRequest"/> class.
        /// </summary>
        /// <param name="callee">The callee.</param>
        public AddressContainerGetChildrenInfosRequest(Guid callee)
            : base(callee)
        {
            // Empty for ms
        }
    }
}
