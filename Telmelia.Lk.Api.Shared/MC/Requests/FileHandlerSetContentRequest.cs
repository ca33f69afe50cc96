/*
 * Supplies a file path and a file name as two separate strings.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class FileHandlerSetContentRequest : BaseMethodRequest
    {
        /// <summary>
        /// Neither string is required, so either may deserialize as null.
        /// </summary>
        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string FileName { get; set; }
    }
}
