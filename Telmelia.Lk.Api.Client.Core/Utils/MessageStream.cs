/*
 * Wraps a stream and reports a length fixed at construction; when built from a streamed message,
 * that length is the message's body size.
 */
using System.IO;
using Telmelia.Lk.Api.Shared.Contracts.Utils.Interfaces;
using Telmelia.Lk.Api.Shared.Utils;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal class MessageStream : StreamBase<Stream>
    {
        /// <summary>
        /// Set once in the constructor and never read from the wrapped stream.
        /// </summary>
        public override long Length { get; }

        public MessageStream(Stream stream, long streamSize) : base(stream)
        {
            Length = streamSize;
        }

        public MessageStream(IStreamedMessage streamedMessage) : this(streamedMessage.Body, streamedMessage.BodySize)
        {
        }
    }
}
