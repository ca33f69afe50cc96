/*
 * Sets a stream's position only when the stream can seek; on any other stream the call does
 * nothing.
 */
using System.IO;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class StreamExtensions
    {
        public static void SetPosition(this Stream stream, long value)
        {
            if (stream.CanSeek)
            {
                stream.Position = value;
            }
        }
    }
}
