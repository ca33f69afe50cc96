/*
 * Deletes the project center directory named by DirectoryName, which is optional on the wire.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ProjectCenterDeleteDirectoryRequest : BaseMethodRequest
    {
        [DataMember]
        public string DirectoryName { get; set; }
    }
}
