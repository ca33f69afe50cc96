/*
 * Derives from BaseRequest and carries only the parent process id as an int.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    internal class SetParentProcessIdRequest : BaseRequest
    {
        [DataMember]
        public int ParentProcessId { get; set; }
    }
}
