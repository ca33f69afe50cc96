/*
 * Read-only contract for one elevation warning that exposes only its message text.
 */
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	public interface IElevationWarning
	{
		string Message { get; }
	}
}
