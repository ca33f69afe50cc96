using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
   /// <summary>
   /// Supertype for method response
   /// </summary>
   [DataContract]
   public class BaseMethodResponse: BaseResponse
   {

   }

    /// <summary>
    /// Supertype for response of dialog
    /// </summary>
    [DataContract]
    public class DialogResultResponse : BaseResponse
    {
        [DataMember]
        public DialogResultCode DialogResultCode { get; set; }

    }

}
