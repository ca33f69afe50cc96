/*
 * Generic base response that adds a serialized list of child info records, each of a type
 * implementing ICoreInfoData.
 */
namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    internal abstract class BaseGetLivingChildrenInfosResponse<T> : BaseResponse
        where T : ICoreInfoData
    {
        /// <summary>
        /// The property name is used as the serialized member name, so renaming it changes the wire
        /// format.
        /// </summary>
        [DataMember]
        public IList<T> childrenInfoData { get; set; }
    }
}
