using System.ServiceModel;
using Telmelia.Lk.Api.Shared.MC.Utils;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// Представляет информацию о передаваемом потоком запросе
    /// </summary>
    [MessageContract]
    public class StreamedMessageRequest<T> : StreamedMessage<T> where T: BaseRequest
    {
    }
}
