/*
 * Renames to DirectoryName, which deserialization requires; it is the base of
 * ProjectCenterCanRenameRequest.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class RenameDirectoryRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public string DirectoryName { get; set; }
    }
}
