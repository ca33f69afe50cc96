/*
 * Empty data-contract response declaring no members; any serialized data comes from BaseResponse.
 */
using Telmelia.Lk.Api.Shared.DC;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public class InitializeResponse : BaseResponse
    { }
}
