using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Edit Request
    /// </summary>
    [DataContract]
    abstract class EditRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        [DataMember(IsRequired = true)]
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [DataMember(IsRequired = true)]
        public object Value { get; set; }
    }
}
