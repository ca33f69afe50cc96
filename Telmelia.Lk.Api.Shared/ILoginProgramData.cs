/*
 * Internal login program data, exposed as a dictionary from string keys to string values.
 */
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared
{
	internal interface ILoginProgramData
	{
		IDictionary<string, string> Values { get; }
	}
}
