namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	/// <summary>
	/// Result mapping each reportable info to a boolean value.
	/// </summary>
	public interface ISelectedForReportsResult : IResult {
		IDictionary<ICoreInfoReportable, bool> Values { get; }
	}
}
