/*
 * An elevation, identified by Guid, together with its own list of documents.
 */
using System;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared.ElevationTag
{
	interface IElevationData
	{
		Guid Guid { get; }
		IList<IDocumentData> Documents { get; }
	}
}
