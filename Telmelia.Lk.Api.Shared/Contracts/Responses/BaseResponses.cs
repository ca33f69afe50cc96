using System.Runtime.Serialization;
using System.ServiceModel;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
   /// <summary>
   /// Supertype for method response
   /// </summary>
   [DataContract]
   internal class BaseMethodResponse: BaseResponse
   {

   }

    /// <summary>
    /// Supertype for response of dialog
    /// </summary>
    [DataContract]
    internal class DialogResultResponse : BaseResponse
    {
        /// <summary>
        /// Tells how the dialog ended. The export, import, EPD and upload project responses inherit
        /// this member.
        /// </summary>
        [DataMember]
        public DialogResultCode DialogResultCode { get; set; }

    }

}
