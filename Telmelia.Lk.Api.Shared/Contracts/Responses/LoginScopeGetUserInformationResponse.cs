/*
 * Returns user information as one member on top of BaseResponse.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(UserInformation))]
    internal class LoginScopeGetUserInformationResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// The member is typed as IUserInformation, so the class registers UserInformation as a
        /// KnownType for the serializer to map it.
        /// </summary>
        [DataMember]
        public IUserInformation UserInformation { get; set; }

        #endregion
    }
}
