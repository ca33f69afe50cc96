using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for setting file content by file path or uri.
    /// </summary>
    [DataContract]
    internal class FileHandlerSetContentRequest : BaseMethodRequest
    {
        /// <summary>
        /// The file path where content should be saved.
        /// </summary>
        [DataMember]
        public string FilePath { get; set; }

        /// <summary>
        /// The file name which content should be saved.
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// The uri where content should be saved.
        /// </summary>
        /// <remarks>
        /// This is the primary parameter and if it's filled the FilePath will not be processed.
        /// </remarks>
        [DataMember]
        public string Uri { get; set; }
    }
}
