/*
 * Text elevation info: a unit, RTF content stream and origin.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System.IO;

	using Telmelia.Lk.Api.Shared;

	public interface ITextElevationInfo : IElevationInfo {
		string Unit { get; }
		Stream RtfContent { get; }
		ITextElevationOrigin Origin { get; }
	}
}
