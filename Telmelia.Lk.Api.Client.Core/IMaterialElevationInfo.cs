/*
 * A material elevation info whose text is provided as an RTF content stream.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.IO;

	public interface IMaterialElevationInfo : IElevationInfo, ICoreInfoWithParent<IPhaseInfo> {
		Stream RtfContent { get; }
	}
}
