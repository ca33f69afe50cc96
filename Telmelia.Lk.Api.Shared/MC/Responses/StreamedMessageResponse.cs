/*
 * Message contract wrapper over StreamedMessage<T>, where T must be a BaseResponse. It satisfies
 * IBaseResponse by forwarding the error and success properties to Header.
 */
using System.ServiceModel;

using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.MC.Responses.Interfaces;
using Telmelia.Lk.Api.Shared.MC.Utils;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [MessageContract]
    public class StreamedMessageResponse<T> : StreamedMessage<T>, IBaseResponse where T : BaseResponse
    {
        /// <summary>
        /// Each getter reads Header on every call and stores nothing, so the results follow
        /// whatever Header holds at that moment.
        /// </summary>
        public LastErrorInfo LastErrorInfo
        {
            get { return Header.LastErrorInfo; }
        }

        public string ErrorMessage
        {
            get { return Header.ErrorMessage; }
        }

        public bool Success
        {
            get { return Header.Success; }
        }
    }
}
