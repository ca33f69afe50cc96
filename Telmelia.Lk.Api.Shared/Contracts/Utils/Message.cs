/*
 * Message contract whose typed Header is carried as a WCF message header named "Header" with an
 * empty namespace. Serialize writes it to the context's outgoing headers, Deserialize reads it
 * from the incoming ones, and a null context makes either call do nothing.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Utils
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [MessageContract]
    internal class Message<T> : MessageBase
    {
        public T Header { get; set; }

        public override void Serialize(OperationContext operationContext)
        {
            if (operationContext == null)
            {
                return;
            }

            operationContext.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("Header", string.Empty, this.Header));
        }

        public override void Deserialize(OperationContext operationContext)
        {
            if (operationContext == null)
            {
                return;
            }

            // GetHeader throws when no such header arrived.
            this.Header = operationContext.IncomingMessageHeaders.GetHeader<T>("Header", string.Empty);
        }
    }
}
