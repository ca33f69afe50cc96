/*
 * Stream wrapper that checks it has not been disposed and then forwards each overridden member to
 * an inner stream of type T. Disposing the wrapper also disposes the inner stream, after which the
 * forwarding members throw ObjectDisposedException. Subclasses reach the inner stream through the
 * protected Stream property and can call CheckDisposed from their own overrides.
 */
namespace Telmelia.Lk.Api.Shared.Utils
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;

    internal class StreamBase<T> : Stream
        where T : Stream
    {
        /// <summary>
        /// The inner stream is set once in the constructor and is never null; this wrapper disposes
        /// it.
        /// </summary>
        protected T Stream { get; }

        /// <summary>
        /// This flag is set once disposal has run and is never reset.
        /// </summary>
        protected bool IsDisposed { get; private set; }

        public override bool CanRead
        {
            get
            {
                this.CheckDisposed();
                return this.Stream.CanRead;
            }
        }

        public override bool CanSeek
        {
            get
            {
                this.CheckDisposed();
                return this.Stream.CanSeek;
            }
        }

        public override bool CanWrite
        {
            get
            {
                this.CheckDisposed();
                return this.Stream.CanWrite;
            }
        }

        public override long Length
        {
            get
            {
                this.CheckDisposed();
                return this.Stream.Length;
            }
        }

        public override long Position
        {
            get
            {
                this.CheckDisposed();
                return this.Stream.Position;
            }
            set
            {
                this.CheckDisposed();
                this.Stream.Position = value;
            }
        }

        /// <summary>
        /// A null stream is rejected here, so the forwarding members never dereference a null inner
        /// stream.
        /// </summary>
        public StreamBase(T stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(nameof(stream));
            }

            this.Stream = stream;
            this.IsDisposed = false;
        }

        /// <summary>
        /// The inner stream is disposed only on the first call, whatever the disposing flag is;
        /// later calls skip it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this.IsDisposed)
            {
                this.Stream.Dispose();
            }

            base.Dispose(disposing);
            // The flag is set after base.Dispose returns, so the members still forward during that
            // call.
            this.IsDisposed = true;
        }

        /// <summary>
        /// CallerMemberName supplies the caller's name, so Read after disposal throws
        /// ObjectDisposedException naming "Read", and a property getter names its property, for
        /// example "Length".
        /// </summary>
        protected void CheckDisposed([CallerMemberName] string callerMemberName = "")
        {
            if (this.IsDisposed)
            {
                throw new ObjectDisposedException(callerMemberName);
            }
        }

        public override void Flush()
        {
            this.CheckDisposed();
            this.Stream.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            this.CheckDisposed();
            return this.Stream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            this.CheckDisposed();
            this.Stream.SetLength(value);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            this.CheckDisposed();
            return this.Stream.Read(buffer, offset, count);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            this.CheckDisposed();
            this.Stream.Write(buffer, offset, count);
        }
    }
}
