/*
 * Internal result of deleting children that lists the GUIDs deleted permanently, those sent to the
 * recycle bin, and those skipped.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared
{
	internal interface IDeleteChildrenData
	{
		List<Guid> PermanentlyDeleted { get; }

		List<Guid> InRecycleBin { get; }

		List<Guid> Skipped { get; }
	}
}
