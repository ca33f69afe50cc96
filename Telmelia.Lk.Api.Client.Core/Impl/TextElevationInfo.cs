using System.IO;

using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Client.Core.Impl
{
	/// <summary>
	/// ICoreInfo of a text elevation.
	/// </summary>
	internal class TextElevationInfo : ElevationInfo, ITextElevationInfo
	{
		/// <summary>
		/// Gets the unit of the resulting price.
		/// </summary>
		public string Unit
		{
			// Like the other properties, reads Data on each access and stores nothing itself.
			get { return Data.Unit; }
		}

		/// <summary>
		/// Gets the rich text content of the text element.
		/// </summary>
		public Stream RtfContent
		{
			// Exposes a Stream rather than text, so callers read and interpret the rich text
			// content themselves.
			get { return Data.RtfContent; }
		}

		/// <summary>
		/// Gets the origin of the text element.
		/// </summary>
		public ITextElevationOrigin Origin
		{
			get { return Data.Origin; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TextElevationInfo" /> class.
		/// </summary>
		/// <param name="elevationInfoData">The elevation info data.</param>
		/// <param name="phaseInfo">The parent phase info.</param>
		internal TextElevationInfo(ElevationInfoData elevationInfoData, IPhaseInfo phaseInfo)
			: base(elevationInfoData, phaseInfo)
		{
		}
	}
}
