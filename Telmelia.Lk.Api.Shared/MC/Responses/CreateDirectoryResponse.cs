/*
 * Reply returning a DirectoryPath string alongside the BaseResponse status fields.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class CreateDirectoryResponse : BaseResponse
    {
        [DataMember]
        public string DirectoryPath { get; set; }
    }
}
