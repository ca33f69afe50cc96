/*
 * A drawing stream result that also reports its bounding box as name-keyed values.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	public interface IDrawingResult : IStreamResult, IResult {
		IDictionary<string, object> BoundingBox { get; }
	}
}
