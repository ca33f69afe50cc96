using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Responses.Interfaces;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    /// <summary>
    /// Streamed message based on <see cref="StreamedMessage{T}"/>. Represents a response.
    /// </summary>
    /// <typeparam name="T">Type that is derived from BaseResponse</typeparam>
    [MessageContract]
    class StreamedMessageResponse<T> : StreamedMessage<T>, IBaseResponse where T : BaseResponse
    {
        /// <summary>
        /// Gets the error message.
        /// </summary>
        /// <value>The error message.</value>
        public string ErrorMessage
        {
            // Error state is read from Header on every access and is never stored here.
            // OperationCode is the only value kept on the wrapper itself. It is not taken from
            // Header and starts as Accepted.
            get { return Header.ErrorMessage; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is success.
        /// </summary>
        /// <value><c>true</c> if this instance is success; otherwise, <c>false</c>.</value>
        public bool Success
        {
            get { return Header.Success; }
        }

        /// <summary>
        /// Gets the last error info.
        /// </summary>
        /// <value>The last error info.</value>
        public ILastErrorInfo LastErrorInfo
        {
            get { return Header.LastErrorInfo; }
        }

        /// <summary>
        /// Gets or sets the operation code.
        /// </summary>
        /// <value>The operation code.</value>
        public OperationCode OperationCode { get; set; } = OperationCode.Accepted;
    }
}
