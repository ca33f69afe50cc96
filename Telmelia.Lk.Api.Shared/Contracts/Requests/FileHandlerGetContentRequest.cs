using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting saved file content by file path or uri.
    /// </summary>
    [DataContract]
    internal class FileHandlerGetContentRequest : BaseMethodRequest
    {
        /// <summary>
        /// The file path which content should be retrieved.
        /// </summary>
        [DataMember]
        public string FilePath { get; set; }

        /// <summary>
        /// The uri from which content should be retrieved.
        /// </summary>
        /// <remarks>
        /// This is the primary parameter and if it's filled the FilePath will not be processed.
        /// </remarks>
        [DataMember]
        public string Uri { get; set; }
    }
}
