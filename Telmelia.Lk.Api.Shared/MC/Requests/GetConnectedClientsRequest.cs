/*
 * Request for the list of connected clients; it adds no members.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class GetConnectedClientsRequest :BaseMethodRequest
    {
    }
}
