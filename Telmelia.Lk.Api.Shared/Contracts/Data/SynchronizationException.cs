/*
 * Wraps the last error info sent with a synchronization. Message is not serialized and reads
 * InternalMessage from LastErrorInfo, so it needs LastErrorInfo to be set.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(SynchronizedOperation))]
    [KnownType(typeof(SynchronizedEvent))]
    [KnownType(typeof(LastErrorInfo))]
    internal class SynchronizationException : ISynchronizationException
    {
        [IgnoreDataMember]
        public string Message => LastErrorInfo.InternalMessage;

        [DataMember(IsRequired = true)]
        public ILastErrorInfo LastErrorInfo { get; set; }
    }
}
