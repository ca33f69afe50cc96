/*
 * Adds a streamed body to the typed header message. Serialize substitutes an empty MemoryStream
 * for a null Body, sends its length as a BodySize header and disposes the body when the operation
 * completes. Deserialize reads BodySize back from the incoming headers.
 */
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Telmelia.Lk.Api.Shared.MC.Utils.Interfaces;

namespace Telmelia.Lk.Api.Shared.MC.Utils
{
    [MessageContract]
    public class StreamedMessage<T> : Message<T>, IStreamedMessage
    {
        /// <summary>
        /// Travels only as a header and is not a body member, so its value on the receiving side
        /// comes from Deserialize.
        /// </summary>
        public long BodySize { get; set; }

        [MessageBodyMember]
        public Stream Body { get; set; }

        public override void Serialize(OperationContext operationContext)
        {
            base.Serialize(operationContext);
            if (Body == null)
            {
                Body = new MemoryStream();
            }

            // Stream.Length throws on streams that cannot seek, so Body must be a stream whose
            // length is known.
            BodySize = Body.Length;

            if (operationContext == null)
            {
                return;
            }

            operationContext.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("BodySize", string.Empty, BodySize));
            // The handler reads Body only when the operation completes, so the stream must not be
            // used afterwards; replacing Body before then changes which stream gets disposed.
            operationContext.OperationCompleted += (sender, args) => { Body.Dispose(); };
        }

        public override void Deserialize(OperationContext operationContext)
        {
            base.Deserialize(operationContext);
            if (operationContext == null)
            {
                return;
            }

            BodySize = operationContext.IncomingMessageHeaders.GetHeader<long>("BodySize", string.Empty);
        }
    }
}
