/*
 * Carries a typed Header value in WCF message headers. Serialize adds it to the outgoing headers
 * under the name Header with an empty namespace, and Deserialize reads it back from the incoming
 * headers using that same name and namespace.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Telmelia.Lk.Api.Shared.MC.Utils
{
    [MessageContract]
    public class Message<T> : MessageBase
    {
        public T Header { get; set; }

        public override void Serialize(OperationContext operationContext)
        {
            // With no operation context, both methods return early and leave Header unchanged.
            if (operationContext == null)
            {
                return;
            }

            operationContext.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("Header", string.Empty, Header));
        }

        public override void Deserialize(OperationContext operationContext)
        {
            if (operationContext == null)
            {
                return;
            }

            // GetHeader throws if no header with this name and namespace arrived, or if its
            // content cannot be read as T.
            Header = operationContext.IncomingMessageHeaders.GetHeader<T>("Header", string.Empty);
        }
    }
}
