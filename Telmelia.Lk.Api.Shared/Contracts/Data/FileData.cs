/*
 * FileSystemData plus a Size held as an unsigned 64-bit value.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class FileData : FileSystemData, IFileData
    {
        [DataMember]
        public ulong Size { get; set; }
    }
}
