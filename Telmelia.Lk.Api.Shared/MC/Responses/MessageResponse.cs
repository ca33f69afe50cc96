/*
 * Wraps a BaseResponse-derived payload as a WCF message contract and exposes the header's error
 * message, last error and success flag, which are read from Header on every access rather than
 * stored.
 */
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.DC;
using Telmelia.Lk.Api.Shared.MC.Responses.Interfaces;
using Telmelia.Lk.Api.Shared.MC.Utils;
namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [MessageContract]
  public class MessageResponse<T> : Message<T>, IBaseResponse where T : BaseResponse
  {
    public string ErrorMessage => Header.ErrorMessage;
    public LastErrorInfo LastErrorInfo => Header.LastErrorInfo;
    public bool Success => Header.Success;
  }
}
