/*
 * Distinct data-contract type that adds no members to CanExecuteResponse.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ProjectCanGetChildResponse : CanExecuteResponse
    {
    }
}
