/*
 * Read-only element type contract that pairs an integer id with a name.
 */
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	public interface IElementType
	{
		int Id { get; }

		string Name { get; }
	}
}
