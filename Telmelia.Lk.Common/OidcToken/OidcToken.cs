/*
 * Carries an access token and its expiry time as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Common.OidcToken
{
    [DataContract]
    public class OidcToken
    {
        [DataMember]
        public string AccessToken;

        [DataMember]
        public DateTime ExpirationTime;
    }
}
