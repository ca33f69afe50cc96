/*
 * Carries ServiceUri as a plain string that is optional in the contract.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class ServiceUriResponse : BaseResponse
    {
        [DataMember]
        public string ServiceUri { get; set; }
    }
}
