/*
 * Identifies one document by Guid and gives its visibility level.
 */
using System;

namespace Telmelia.Lk.Api.Shared.ElevationTag
{
	interface IDocumentData
	{
		Guid Guid { get; }
		DocumentVisibility Visibility { get; }
	}
}
