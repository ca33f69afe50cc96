/*
 * Access token string together with the DateTime at which it expires. No check or refresh is done
 * here.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class OidcToken : IOidcToken
    {
        [DataMember]
        public string AccessToken { get; set; }

        [DataMember]
        public DateTime ExpirationTime { get; set; }
    }
}
