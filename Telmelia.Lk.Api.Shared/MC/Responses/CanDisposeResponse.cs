/*
 * Method reply carrying a single CanDispose flag beside the inherited status fields.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class CanDisposeResponse : BaseMethodResponse
    {
        [DataMember] public bool CanDispose { get; set; }
    }
}
