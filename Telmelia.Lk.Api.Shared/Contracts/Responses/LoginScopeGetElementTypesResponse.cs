/*
 * Returns element types as one list member on top of BaseResponse.
 */
using Telmelia.Lk.Api.Shared.Contracts.Data;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(ElementType))]
    internal class LoginScopeGetElementTypesResponse : BaseResponse
    {
        #region Properties

        /// <summary>
        /// The items are typed as IElementType, so the class registers ElementType as a KnownType
        /// for the serializer to map them.
        /// </summary>
        [DataMember]
        public IList<IElementType> ElementTypes { get; set; }

        #endregion
    }
}
