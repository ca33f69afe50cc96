namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides an enumeration of the different view types for drawings.
	/// </summary>
    [DataContract]
	public enum ElevationDrawingType : byte
	{
		/// <summary>
		/// Drawing elevation <code>Explosion</code> view.
		/// </summary>
		[EnumMember]
		Explosion, 
		/// <summary>
		/// Drawing elevation <code>Section</code> view.
		/// </summary>
		[EnumMember]
		Section,
		/// <summary>
		/// Drawing elevation <code>Elevation</code> view.
		/// </summary>
		[EnumMember]
		Elevation,
		/// <summary>
		/// Drawing elevation <code>ElevationWithSectionLines</code> view.
		/// </summary>
		[EnumMember]
		ElevationWithSectionLines,
		/// <summary>
		/// Drawing elevation <code>SectionLine</code> view.
		/// </summary>
		[EnumMember]
		SectionLine
	}
}
