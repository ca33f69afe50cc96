using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring core object lists.
	/// </summary>
	public interface ICoreObjectListResult<out TCoreObject> : IResult where TCoreObject : ICoreObject
	{
		/// <summary>
		/// Gets the object results.
		/// </summary>
		IReadOnlyList<ICoreObjectResult<TCoreObject>> CoreObjectResults { get; }
	}
}
