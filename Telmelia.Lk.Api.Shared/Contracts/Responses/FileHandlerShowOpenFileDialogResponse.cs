/*
 * A serializable reply that lists the files picked in an open-file dialog through IFileData.
 * FileData is registered so that the data contract serializer can rebuild each element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(FileData))]
    class FileHandlerShowOpenFileDialogResponse : BaseResponse
    {
        /// <summary>
        /// This is a list even though the name is singular, because one dialog can return several
        /// files, and it may be empty or null.
        /// </summary>
        [DataMember]
        public List<IFileData> FileData { get; set; }
        public FileHandlerShowOpenFileDialogResponse(){}
    }
}
