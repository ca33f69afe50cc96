using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class FileSystemData : IFileSystemData
    {
        #region -- Properties ------------------------------------------------------------------

        /// <summary>
        /// Name and Path start empty only in code; deserialization skips initializers, so a missing
        /// member arrives null.
        /// </summary>
        [DataMember]
        public string Name { get; set; } = string.Empty;

        [DataMember]
        public string Path { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the file system entry's date of change in milliseconds (since 1/1/1970 GMT)
        /// </summary>
        [DataMember]
        public ulong LastChangedDate { get; set; }

        /// <summary>
        /// Only applicable to DIRECTORIES!
        /// </summary>
        [DataMember]
        public string Uri { get; set; }

        #endregion
    }
}
