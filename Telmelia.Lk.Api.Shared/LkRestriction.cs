/*
 * Restriction on one object, made of a reason, an integer code, the object GUID and a
 * RestrictionSeverity level.
 */
using System;

namespace Telmelia.Lk.Api.Shared
{
	public interface IRestriction
	{
		string Reason { get; }

		int Code { get; }

		Guid ObjectId { get; }

		RestrictionSeverity Severity { get; }
	}
}
