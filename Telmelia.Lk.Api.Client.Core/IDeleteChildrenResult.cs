using System;
using System.Collections.Generic;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring result of deleting multiple children.
	/// </summary>
	public interface IDeleteChildrenResult : IResult
	{
		/// <summary>
		/// Gets the GUIDs of children that were permanently deleted.
		/// </summary>
		IList<Guid> PermanentlyDeleted { get; }

		/// <summary>
		/// Gets the GUIDs of children that were moved to the recycle bin.
		/// </summary>
		IList<Guid> InRecycleBin { get; }

		/// <summary>
		/// Gets the GUIDs of skipped children.
		/// </summary>
		IList<Guid> Skipped { get; }
	}
}
