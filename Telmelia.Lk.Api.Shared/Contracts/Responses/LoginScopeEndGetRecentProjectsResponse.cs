/*
 * Adds no members to GetRecentProjectInfosResponse and serves as its own contract type.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class LoginScopeEndGetRecentProjectsResponse : GetRecentProjectInfosResponse
    {
    }
}
