using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Parameters describe the cut; Sections holds one key-value dictionary per section.
	/// </summary>
	public interface ICrossSectionResult : IResult
	{
		/// <summary>
		/// Gets the parameters to the cross section will be cut.
		/// </summary>
		IDictionary<string, object> Parameters { get; }

		/// <summary>
		/// Gets the sections of the cross section.
		/// </summary>
		IList<IDictionary<string, object>> Sections { get; }
	}
}
