namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;


	/// <summary>
	/// Provides a list of core object types which are used to address objects in the core data base tables within <see cref="ICoreInfoData"/>.
	/// </summary>
	[DataContract]
	public enum CoreObjectType : byte
	{
		/// <summary>
		/// Unknown type. Can not handle.
		/// </summary>
		[EnumMember]
		Unknown,

		/// <summary>
		/// Login scope e.g. LoginPersonnel, LoginNational.
		/// </summary>
		[EnumMember]
		LoginScope,

		/// <summary>
		/// Project center
		/// </summary>
		[EnumMember]
		ProjectCenter,

		/// <summary>
		/// Project directory
		/// </summary>
		[EnumMember]
		ProjectDirectory,

		/// <summary>
		/// Project (metal)
		/// </summary>
		[EnumMember]
		Project,

		/// <summary>
		/// Project phase
		/// </summary>
		[EnumMember]
		Phase,

		/// <summary>
		/// Elevation (metal)
		/// </summary>
		[EnumMember]
		Elevation,
		/// <summary>
		/// ElevationInstance (metal)
		/// </summary>
		[EnumMember]
		ElevationInstance,

		/// <summary>
		/// Elevation document
		/// </summary>
		[EnumMember]
		Document,
		/// <summary>
		/// Project information
		/// </summary>
		[EnumMember]
		ProjectInformation,
		/// <summary>
		/// Project address information
		/// </summary>
		[EnumMember]
		ProjectAddress,
	}
}
