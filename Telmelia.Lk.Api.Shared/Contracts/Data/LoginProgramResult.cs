/*
 * Serializable result holding string key-value pairs; the constructor stores the given dictionary
 * by reference.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(Dictionary<string, string>))]
    public class LoginProgramResult : ILoginProgramResult
    {
        public LoginProgramResult(Dictionary<string, string> values)
        {
            Values = values;
        }

        /// <summary>
        /// The member is declared as IDictionary, so the KnownType attribute names Dictionary for
        /// the serializer.
        /// </summary>
        [DataMember] public IDictionary<string, string> Values { get; set; }
    }
}
