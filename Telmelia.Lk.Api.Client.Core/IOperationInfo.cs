/*
 * Outcome of a Can check: whether the operation may run, and any restrictions against it.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface IOperationInfo : IResult {
		bool CanExecute { get; }
		IList<IRestriction> Restrictions { get; }
	}
}
