using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Object for transferring unhandled events.
	/// </summary>
	internal class SynchronizedEventsResult : Result, ISynchronizedEventsResult
	{
		/// <summary>
		/// Gets the synchronized events.
		/// </summary>
		public IReadOnlyCollection<ISynchronizedEvent> SynchronizedEvents { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SynchronizedEventsResult"/> class.
		/// </summary>
		/// <param name="operationCode">The operation code.</param>
		/// <param name="synchronizedEvents">The synchronized events.</param>
		public SynchronizedEventsResult(OperationCode operationCode, IReadOnlyCollection<ISynchronizedEvent> synchronizedEvents)
			: base(operationCode)
		{
			// finish
			SynchronizedEvents = synchronizedEvents;
		}
	}
}
