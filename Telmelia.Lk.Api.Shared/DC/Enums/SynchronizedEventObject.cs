namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides a list of core object classes.
	/// </summary>
	[DataContract]
	public enum SynchronizedEventObject : byte
	{
		/// <summary>
		/// Directory.
		/// </summary>
		[EnumMember]
		Directory,
		/// <summary>
		/// Project.
		/// </summary>
		[EnumMember]
		Project,
		/// <summary>
		/// Phase.
		/// </summary>
		[EnumMember]
		Phase,
		/// <summary>
		/// Elevation.
		/// </summary>
		[EnumMember]
		Elevation,
		/// <summary>
		/// Elevation instance.
		/// </summary>
		[EnumMember]
		ElevationInstance,
		/// <summary>
		/// Document.
		/// </summary>
		[EnumMember]
		Document,
		/// <summary>
		/// Project center.
		/// </summary>
		[EnumMember]
		ProjectCenter,
		/// <summary>
		/// LoginScope.
		/// </summary>
		[EnumMember]
		LoginScope
	}
}
