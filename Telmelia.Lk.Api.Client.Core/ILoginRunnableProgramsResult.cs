/*
 * A result carrying the list of runnable programs offered at login.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface ILoginRunnableProgramsResult : IResult {
		IList<ILoginRunnableProgram> LoginRunnablePrograms { get; }
	}
}
