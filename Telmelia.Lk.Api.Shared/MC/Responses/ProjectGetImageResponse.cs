/*
 * Carries one string, Format, on top of the BaseResponse fields.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class ProjectGetImageResponse : BaseResponse
  {
    [DataMember]
    public string Format { get; set; }
  }
}
