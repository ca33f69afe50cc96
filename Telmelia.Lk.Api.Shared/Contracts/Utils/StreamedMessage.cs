/*
 * Message contract that sends a Stream as its body and the stream's length as a separate
 * "BodySize" header beside the inherited typed header. Serialize writes the base header first,
 * then the size, and ties the body's disposal to the end of the operation; Deserialize reads the
 * size back.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Utils
{
    using System.IO;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using global::Telmelia.Lk.Api.Shared.Contracts.Utils.Interfaces;

    [MessageContract]
    internal class StreamedMessage<T> : Message<T>, IStreamedMessage
    {
        public long BodySize { get; set; }

        [MessageBodyMember]
        public Stream Body { get; set; }

        public override void Serialize(OperationContext operationContext)
        {
            base.Serialize(operationContext);
            // A null body becomes an empty MemoryStream, so BodySize is 0 and the body is never
            // null.
            if (this.Body == null)
            {
                this.Body = new MemoryStream();
            }

            this.BodySize = this.Body.Length;
            if (operationContext == null)
            {
                return;
            }

            operationContext.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("BodySize", string.Empty, this.BodySize));
            // The body is disposed when the operation completes, so the stream cannot be reused
            // after that.
            operationContext.OperationCompleted += (sender, args) => this.Body.Dispose();
        }

        public override void Deserialize(OperationContext operationContext)
        {
            base.Deserialize(operationContext);
            if (operationContext == null)
            {
                return;
            }

            this.BodySize = operationContext.IncomingMessageHeaders.GetHeader<long>("BodySize", string.Empty);
        }
    }
}
