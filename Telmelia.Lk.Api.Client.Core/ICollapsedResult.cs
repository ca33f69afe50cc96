using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring core info collapsable collapsed states.
	/// </summary>
	public interface ICollapsedResult : IResult
	{
		/// <summary>
		/// Gets the collapsed states.
		/// </summary>
		IDictionary<ICoreInfoCollapsable, bool> Values { get; }
	}
}
