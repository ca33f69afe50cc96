/*
 * Empty data-contract request declaring no members; any serialized data comes from BaseRequest.
 */
using Telmelia.Lk.Api.Shared.DC;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class InitializeRequest : BaseRequest
    { }
}
