using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Creating a subordinate object
    /// </summary>
    [DataContract]
    abstract class CreateChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        [DataMember(IsRequired = true)]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
