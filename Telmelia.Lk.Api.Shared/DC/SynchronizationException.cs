/*
 * Serializable error record for a synchronization that wraps a required LastErrorInfo. Message is
 * a read-only view of that object's InternalMessage and is not a data member itself.
 */
using Telmelia.Lk.Api.Shared.DC.Interfaces;

using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof(SynchronizedEvent))]
    [KnownType(typeof(SynchronizedOperation))]
    public class SynchronizationException : Interfaces.ISynchronizationException
    {
        /// <summary>
        /// Reads through LastErrorInfo, so LastErrorInfo has to be set before Message is read.
        /// </summary>
        public string Message
        {
            get { return LastErrorInfo.InternalMessage; }
        }

        [DataMember(IsRequired = true)]
        public LastErrorInfo LastErrorInfo { get; set; }
    }
}
