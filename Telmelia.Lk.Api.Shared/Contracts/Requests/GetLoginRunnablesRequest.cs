using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting runnables which should be executed after the login operation.
    /// </summary>
    [DataContract]
    internal class GetLoginRunnablesRequest : BaseMethodRequest
    {
    }
}
