using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Carries a key-value dictionary to the remote-handler, usually as a "extra-parameter" storage.
    /// </summary>
    [DataContract]
    [KnownType(typeof(List<System.Guid>))]
    public class ParameterRequest : BaseMethodRequest
    {
        /// <summary>
        /// Values are object-typed, so non-primitive types other than List&lt;Guid&gt; need a
        /// KnownType, as subclasses here add.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters { get; set; }
    }
}
