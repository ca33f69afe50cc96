/*
 * Reply declaring no members beyond the inherited LkGuidResponse contract.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.MC.Responses;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class DocumentContainerMoveFromResponse : LkGuidResponse
    {
    }
}
