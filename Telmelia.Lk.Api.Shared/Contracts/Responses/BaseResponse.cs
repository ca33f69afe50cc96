/*
 * Root data contract for responses: error message, success flag, last error details and an
 * operation code.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Runtime.Serialization;
    using global::Telmelia.Lk.Api.Shared.Contracts.Data;
    using global::Telmelia.Lk.Api.Shared.Contracts.Responses.Interfaces;

    /// <summary>
    /// LastErrorInfo is typed as an interface, so its concrete error types are registered for the
    /// serializer.
    /// </summary>
    [DataContract]
    [KnownType(typeof(LastErrorInfo))]
    [KnownType(typeof(ChildNotFoundErrorInfo))]
    internal class BaseResponse : IBaseResponse
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public bool Success { get; set; }

        [DataMember]
        public ILastErrorInfo LastErrorInfo { get; set; }

        /// <summary>
        /// Accepted applies only on construction: DataContractSerializer skips initializers, so a
        /// received instance holds whatever was sent.
        /// </summary>
        [DataMember]
        public OperationCode OperationCode { get; set; } = OperationCode.Accepted;
    }
}
