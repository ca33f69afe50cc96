using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Basis Request Objekt für alle von <see cref="BaseRequest"/> erbenden Request Objekte
    /// </summary>
    [DataContract]
    abstract class BaseRequest
    {
        /// <summary>
        /// Gets or sets a value indicating whether to use user interface.
        /// </summary>
        /// <value><c>true</c> if [automatic UserInterface]; otherwise, <c>false</c>.</value>
        [DataMember(IsRequired = true)]
        public bool UseUi { get; set; }
    }
}
