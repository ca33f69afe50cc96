/*
 * Wraps a BaseResponse-derived body as a message contract and meets IBaseResponse by forwarding
 * the error and success fields from Header.
 */
using Telmelia.Lk.Api.Shared.Contracts.Responses.Interfaces;
using Telmelia.Lk.Api.Shared.Contracts.Utils;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [MessageContract]
    internal class MessageResponse<T> : Message<T>, IBaseResponse
        where T : BaseResponse
    {
        public string ErrorMessage => Header.ErrorMessage;
        public bool Success => Header.Success;
        public ILastErrorInfo LastErrorInfo => Header.LastErrorInfo;

        /// <summary>
        /// Defaults to Accepted, and unlike the three members above it is not read from Header.
        /// </summary>
        public OperationCode OperationCode { get; set; } = OperationCode.Accepted;
    }
}
