/*
 * Declares serializable responses for service proxy checks and queries. Three "can" answers derive
 * from CanExecuteResponse, while the default-language and service URI results derive from
 * BaseResponse.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    internal class ServiceProxyCanGetProgramInformationResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ServiceProxyCanLoginResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ServiceProxyCanLoginWithArgumentsResponse : CanExecuteResponse
    {
    }

    [DataContract]
    internal class ServiceProxyGetDefaultLanguageResponse : BaseResponse
    {
        /// <summary>
        /// Both language ids are plain ints, and the contract gives no range or lookup for them.
        /// </summary>
        [DataMember]
        public int PrimaryLanguageId { get; set; }

        [DataMember]
        public int SecondaryLanguageId { get; set; }
    }

    /// <summary>
    /// Service Uri response
    /// </summary>
    [DataContract]
    internal class ServiceUriResponse : BaseResponse
    {
        /// <summary>
        /// Service Uri
        /// </summary>
        [DataMember]
        public string ServiceUri { get; set; }
    }
}
