/*
 * Can-execute response that also serializes one CanDispose flag.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Runtime.Serialization;

    [DataContract]
    internal class CanDisposeResponse : CanExecuteResponse
    {
        [DataMember]
        public bool CanDispose { get; set; }
    }
}
