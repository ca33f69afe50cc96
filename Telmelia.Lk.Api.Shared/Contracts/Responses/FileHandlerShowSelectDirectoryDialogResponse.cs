/*
 * A serializable reply that lists the directories picked in a dialog through IDirectoryData.
 * DirectoryData is registered so that the data contract serializer can rebuild the elements.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(DirectoryData))]
    class FileHandlerShowSelectDirectoryDialogResponse : BaseResponse
    {
        /// <summary>
        /// Only DirectoryData elements round-trip, and the list may be null or empty.
        /// </summary>
        [DataMember]
        public List<IDirectoryData> DirectoryData { get; set; }
        public FileHandlerShowSelectDirectoryDialogResponse(){}
    }
}
