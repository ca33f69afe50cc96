/*
 * Restriction with a reason text that must be non-null and non-empty; only code in this assembly
 * can create it.
 */
using System;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	public class SynchronizationRestriction : IRestriction
	{
		public string Reason { get; }

		public int Code { get; }

		public Guid ObjectId { get; }

		public RestrictionSeverity Severity { get; }

		internal SynchronizationRestriction(string reason)
		{
			if (string.IsNullOrEmpty(reason))
				throw new ArgumentException("Reason cannot be null or empty.", "reason");
			this.Reason = reason;
		}
	}
}
