/*
 * Parameters is a public field; SearchType is registered so that values of that type can sit in
 * the object-typed dictionary.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    using Telmelia.Lk.Api.Shared.Contracts.Data;

    [DataContract]
    [KnownType(typeof(SearchType))]
    internal class SearchAgentBeginFindRequest : BaseMethodRequest
    {
        [DataMember]
        public Dictionary<string, object> Parameters;
    }
}
