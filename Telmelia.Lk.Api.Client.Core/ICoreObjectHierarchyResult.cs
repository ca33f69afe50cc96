/*
 * Covariant core object result marker that adds no members.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	public interface ICoreObjectHierarchyResult<out TCoreObject> : ICoreObjectResult<TCoreObject> where TCoreObject : ICoreObject {
	}
}
