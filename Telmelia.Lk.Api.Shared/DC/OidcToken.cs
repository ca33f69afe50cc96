/*
 * Holds an access token with its expiry time, without data contract attributes.
 */
using System;

namespace Telmelia.Lk.Api.Shared.DC
{
    public class OidcToken
    {
        public string AccessToken { get; set; }

        public DateTime ExpirationTime { get; set; }
    }
}
