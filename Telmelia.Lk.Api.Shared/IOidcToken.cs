/*
 * Internal OpenID Connect access token string, paired with the time at which it expires.
 */
using System;

namespace Telmelia.Lk.Api.Shared
{
	internal interface IOidcToken
	{
		string AccessToken { get; }

		DateTime ExpirationTime { get; }
	}
}
