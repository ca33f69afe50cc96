/*
 * Response to a directory creation, returning the directory's path as a string.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class CreateDirectoryResponse : BaseResponse
    {
        [DataMember]
        public String DirectoryPath { get; set; }
    }
}
