/*
 * The info of an imported project, together with the infos of the elevations that came with it.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.Collections.Generic;

	public interface IImportProjectResult : ICoreInfoResult<IBaseProjectInfo> {
		IList<IElevationInfo> ImportedElevations { get; }
	}
}
