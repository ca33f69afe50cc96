/*
 * Response base class serialized via DataContract attributes, exposing an ErrorInfo as its Error
 * member.
 */
using System.Runtime.Serialization;
using Telmelia.Lk.Common.ErrorInfo;

namespace Telmelia.Lk.ImageService.Contracts.Responses
{
    [DataContract]
    public class BaseResponse
    {
        [DataMember]
        public ErrorInfo Error { get; set; }
    }
}
