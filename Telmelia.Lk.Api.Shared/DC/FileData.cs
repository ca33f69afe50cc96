/*
 * Describes one file by name, path, size and last-change value. Name and path default to empty
 * strings rather than null when the object is constructed in code.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class FileData
    {
        [DataMember]
        public string Name { get; set; } = string.Empty;

        [DataMember]
        public string Path { get; set; } = string.Empty;

        [DataMember]
        public ulong LastChangedDate { get; set; }

        [DataMember]
        public ulong Size { get; set; }
    }
}
