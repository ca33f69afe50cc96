/*
 * Message-contract wrapper that binds StreamedMessage<T> to request types derived from
 * BaseRequest.
 */
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [MessageContract]
    internal class StreamedMessageRequest<T> : StreamedMessage<T> where T : BaseRequest
    {}
}
