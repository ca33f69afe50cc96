using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// DocumentGetContentRequest
    /// </summary>
    [DataContract]
    class DocumentGetContentRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets a value indicating whether [write access].
        /// </summary>
        /// <value><c>true</c> if [write access]; otherwise, <c>false</c>.</value>
        [DataMember(IsRequired = true)]
        public bool WriteAccess { get; set; }
    }
}
