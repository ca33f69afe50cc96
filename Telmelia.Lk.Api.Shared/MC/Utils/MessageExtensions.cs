/*
 * Extension helpers that run a message's Serialize or Deserialize against OperationContext.Current
 * and return the same instance, so calls can be chained. Outside a WCF operation Current is null,
 * and the Message overrides then do nothing.
 */
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.MC.Utils
{
    public static class MessageExtensions
    {
        public static T Deserialize<T>(this T message)where T : MessageBase
        {
            message.Deserialize(OperationContext.Current);
            return message;
        }
        
        public static T Serialize<T>(this T message)where T : MessageBase
        {
            message.Serialize(OperationContext.Current);
            return message;
        }
    }
}
