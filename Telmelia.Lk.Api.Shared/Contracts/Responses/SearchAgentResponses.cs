using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Search agent begin find response
    /// </summary>
    [DataContract]
    internal class SearchAgentBeginFindResponse : SynchronizedOperationResponse
    {
    }


    /// <summary>
    /// Search Agent can begin find
    /// </summary>
    [DataContract]
    internal class SearchAgentCanBeginFindResponse : CanExecuteResponse
    {
    }

    /// <summary>
    /// search agent can end find
    /// </summary>
    [DataContract]
    internal class SearchAgentCanEndFindResponse : CanExecuteResponse
    {
    }

    /// <summary>
    /// Search agetn end find response
    /// </summary>
    [DataContract]
    internal class SearchAgentEndFindResponse : BaseResponse
    {
    }
}
