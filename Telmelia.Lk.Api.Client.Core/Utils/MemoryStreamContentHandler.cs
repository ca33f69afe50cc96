/*
 * Supplies content as a MemoryStream. A MemoryStream passed in is reused; any other stream is
 * buffered into a new one that the handler owns and frees on dispose.
 */
using System;
using System.IO;
using Telmelia.Lk.Api.Client.Core.Impl;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal class MemoryStreamContentHandler : Disposable
    {
        readonly MemoryStream _memoryStream;
        readonly bool _disposeStream;


        public MemoryStreamContentHandler(Stream content)
        {
            if (content == null)
            {
                throw new ArgumentNullException(nameof(content));
            }

            // A MemoryStream is used as is: it is not copied, its position is unchanged, and the
            // caller keeps ownership.
            _memoryStream = content as MemoryStream;
            if (_memoryStream == null)
            {
                _memoryStream = new MemoryStream();
                _disposeStream = true;
                // CopyTo reads from the source's current position, and the seek rewinds the copy
                // so that readers start at byte 0.
                content.CopyTo(_memoryStream);
                _memoryStream.Seek(0, SeekOrigin.Begin);
            }
        }

        public Stream MemoryStream => _memoryStream;


        protected override void Dispose(bool disposing)
        {
            // Only the copy made here is disposed, whatever the disposing flag.
            if (_disposeStream)
            {
                _memoryStream.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
