/*
 * Abstract base holding only a Verbose flag, which must be present in every message of a derived
 * type.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public abstract class BaseRequest
    {
        [DataMember(IsRequired = true)]
        public bool Verbose { get; set; }
    }
}
