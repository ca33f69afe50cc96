/*
 * Returns one setting value typed as object, and IsRequired makes deserialization fail when that
 * value is missing.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class GetSettingResponse : BaseResponse
  {
    [DataMember(IsRequired=true)]
    public object Value { get; set; }
  }
}
