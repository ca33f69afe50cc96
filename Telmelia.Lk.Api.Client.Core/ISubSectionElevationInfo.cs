/*
 * Standard elevation info that also names its main elevation by Guid.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;

	public interface ISubSectionElevationInfo : IStandardElevationInfo {
		Guid MainElevationGuid { get; }
	}
}
