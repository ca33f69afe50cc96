/*
 * Carries the translated text as a string on top of BaseResponse.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
  [DataContract]
  public class GetTranslationResponse : BaseResponse
  {
    [DataMember]
    public string TranslatedText { get; set; }
  }
}
