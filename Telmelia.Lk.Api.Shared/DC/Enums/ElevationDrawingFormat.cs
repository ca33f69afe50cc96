namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Elevation drawing file types.
	/// </summary>
	[DataContract]
	public enum ElevationDrawingFormat : byte
	{
		/// <summary>
		/// Drawing elevation DXF.
		/// </summary>
		[EnumMember]
		DXF,
		/// <summary>
		/// Drawing elevation OCD.
		/// </summary>
		[EnumMember]
		OCD,
		/// <summary>
		/// Drawing elevation PNG.
		/// </summary>
		[EnumMember]
		PNG,
	}
}
