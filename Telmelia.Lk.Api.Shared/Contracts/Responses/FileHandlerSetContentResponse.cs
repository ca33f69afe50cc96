/*
 * A serializable reply that returns a file description after content is set. FileData is
 * registered as the concrete known type behind the IFileData member.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(FileData))]
    class FileHandlerSetContentResponse : BaseResponse
    {
        /// <summary>
        /// Only FileData instances deserialize, and the value may be null.
        /// </summary>
        [DataMember]
        public IFileData FileData { get; set; }
        public FileHandlerSetContentResponse(){}
    }
}
