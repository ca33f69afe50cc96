/*
 * Exception for a failed synchronized thread; its message embeds the thread's Guid followed by the
 * given failure text.
 */
using System;

namespace Telmelia.Lk.Api.Shared.DC.Exceptions
{
    public class SynchronizedThreadException : Exception
    {
        public SynchronizedThreadException(Guid synchronizedThreadGuid, string message)
            : base(string.Format("The synchronized thread ('{0}') has failed: {1}", synchronizedThreadGuid, message))
        {

        }
    }
}
