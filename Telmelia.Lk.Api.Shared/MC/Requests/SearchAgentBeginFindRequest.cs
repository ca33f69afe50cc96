/*
 * Starts a search driven by the Parameters dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    [KnownType(typeof(List<CoreObjectType>))]
    public class SearchAgentBeginFindRequest : BaseMethodRequest
    {
        /// <summary>
        /// The values are typed object, so List&lt;CoreObjectType&gt; is registered as a known type
        /// to let it serialize here.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> Parameters;

    }
}
