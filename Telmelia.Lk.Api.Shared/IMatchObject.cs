/*
 * Marker interface for a match object; declares no members.
 */
namespace Telmelia.Lk.Api.Shared
{
	public interface IMatchObject
	{
	}
}
