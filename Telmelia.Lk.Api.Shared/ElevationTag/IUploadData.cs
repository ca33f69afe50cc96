/*
 * Upload payload holding project-level documents plus elevations, each of which carries its own
 * documents.
 */
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared.ElevationTag
{
	interface IUploadData
	{
		IList<IDocumentData> ProjectDocuments { get; }
		IList<IElevationData> Elevations { get; }
	}
}
