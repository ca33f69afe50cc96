using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// Synchronization restriction on which a client can act.
	/// </summary>
	internal class SynchronizationRestriction : IRestriction
	{
		/// <summary>
		/// Gets the cause of the restriction.
		/// </summary>
		public string Reason { get; }

		/// <summary>
		/// Gets a code to identify a restriction.
		/// </summary>
		public int Code { get; }

		/// <summary>
		/// Gets the guid of the actual restricted event.
		/// </summary>
		public Guid ObjectId { get; }

		/// <summary>
		/// Gets the severity with which the restriction has to be handled.
		/// </summary>
		public RestrictionSeverity Severity { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="SynchronizationRestriction"/> class.
		/// </summary>
		/// <param name="reason">The reason for the restriction.</param>
		internal SynchronizationRestriction(string reason)
		{
			// A reason is required. Severity is always Warning, while Code and ObjectId keep their
			// defaults, 0 and Guid.Empty.
			if (string.IsNullOrEmpty(reason))
			{
				throw new ArgumentException("Reason cannot be null or empty.", nameof(reason));
			}

			Reason = reason;
			this.Severity = RestrictionSeverity.Warning;
		}
	}
}
