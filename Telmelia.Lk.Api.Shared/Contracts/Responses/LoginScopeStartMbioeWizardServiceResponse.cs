/*
 * Response contract that declares no data of its own and relies entirely on BaseResponse.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.ServiceModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// No DataMember is declared here, so this type adds nothing to the serialized payload.
    /// </summary>
    [DataContract]
    internal class LoginScopeStartMbioeWizardServiceResponse : BaseResponse
    {
        public LoginScopeStartMbioeWizardServiceResponse() : base()
        {
        }
    }
}
