using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting file content by uri.
    /// </summary>
    [DataContract]
    internal class FileHandlerGetFileRequest : BaseMethodRequest
    {
        /// <summary>
        /// The uri from which content should be retrieved.
        /// </summary>
        /// <remarks>
        /// This is the primary parameter and if it's filled the Name will not be processed.
        /// </remarks>
        [DataMember]
        public string Uri { get; set; }

        /// <summary>
        /// The name of file that is requested.
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}
