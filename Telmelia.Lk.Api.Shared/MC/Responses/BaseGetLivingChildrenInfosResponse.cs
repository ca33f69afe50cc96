/*
 * Generic reply carrying a list of child records of any ICoreInfoData type T. The lower-case
 * property name is used as the serialized member name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.MC.Responses
{
    [DataContract]
    public abstract class BaseGetLivingChildrenInfosResponse<T> : BaseMethodResponse where T : ICoreInfoData
    {
        [DataMember] public IList<T> childrenInfoData { get; set; }
    }
}
