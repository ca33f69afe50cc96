/*
 * A result carrying string values keyed by name.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	public interface ILoginProgramResult : IResult {
		IDictionary<string, string> Values { get; }
	}
}
