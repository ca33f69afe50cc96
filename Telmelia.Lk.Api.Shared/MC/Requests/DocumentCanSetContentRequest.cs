/*
 * Registers CoreObjectType as a known type for the serializer and declares no members of its own.
 */
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(CoreObjectType))]
    public class DocumentCanSetContentRequest : BaseMethodRequest
    {
    }
}
