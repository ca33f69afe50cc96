/*
 * Wraps any BaseRequest-derived body in a message contract built on Message<T>.
 */
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.MC.Utils;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    /// <summary>
    /// The constraint limits T to BaseRequest subclasses, so every request type here qualifies.
    /// </summary>
    [MessageContract]
    public class MessageRequest<T> : Message<T>
        where T : BaseRequest
    {
    }
}
