using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Anfrage zum Erstellen eines ProjectCenter
    /// </summary>
    [DataContract]
    class CreateProjectCenterRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the name of the directory.
        /// </summary>
        /// <value>The name of the directory.</value>
        [DataMember]
        public string DirectoryName { get; set; }
    }
}
