/*
 * Wraps a string-to-string map of login program values. The KnownType entry names Dictionary, so
 * the IDictionary member can be serialized with a concrete type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(Dictionary<string, string>))]
    internal class LoginProgramData : ILoginProgramData
    {
        public LoginProgramData(Dictionary<string, string> values)
        {
            Values = values;
        }

        [DataMember]
        public IDictionary<string, string> Values { get; set; }
    }
}
