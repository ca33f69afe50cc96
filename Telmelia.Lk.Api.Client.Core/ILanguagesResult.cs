/*
 * A result carrying the list of languages available through the login scope.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Shared;

	public interface ILanguagesResult : IResult {
		IList<ILanguage> Languages { get; }
	}
}
