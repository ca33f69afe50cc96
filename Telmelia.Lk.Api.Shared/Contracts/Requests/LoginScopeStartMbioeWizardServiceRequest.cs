/*
 * Request contract that declares no data of its own and relies entirely on BaseMethodRequest.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    using System.ServiceModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// No DataMember is declared here, so this type adds nothing to the serialized payload.
    /// </summary>
    [DataContract]
    internal class LoginScopeStartMbioeWizardServiceRequest : BaseMethodRequest
    {
        public LoginScopeStartMbioeWizardServiceRequest(): base()
        {
        }
    }
}
