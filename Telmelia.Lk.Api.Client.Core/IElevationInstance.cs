/*
 * One instance of an elevation, with its own documents and a drawing built from a parameter
 * dictionary that comes with its bounding box.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	public interface IElevationInstance : ICoreObjectWithParent<IElevation>, ICoreObjectWithInfo<IElevationInstanceInfo>, ICoreObjectWithDocuments, ICoreObjectWithSynchronizations {
		IOperationInfo CanGetDrawing(IDictionary<string, object> parameters);
		IDrawingResult GetDrawing(IDictionary<string, object> parameters);
	}
}
