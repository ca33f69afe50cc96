/*
 * Result holding a read-only collection of synchronized events.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	using Telmelia.Lk.Api.Shared;

	public interface ISynchronizedEventsResult : IResult {
		IReadOnlyCollection<ISynchronizedEvent> SynchronizedEvents { get; }
	}
}
