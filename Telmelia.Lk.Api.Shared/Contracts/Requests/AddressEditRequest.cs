using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Parameter for editing an address
    /// </summary>
    [DataContract]
    class AddressEditRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        [DataMember(IsRequired = true)]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
