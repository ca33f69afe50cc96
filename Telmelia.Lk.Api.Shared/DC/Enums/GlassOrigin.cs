namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// defines where the glass comes from regulary this is just from the database
	/// </summary>
	[DataContract]
	public enum GlassOrigin : byte
	{
		/// <summary>
		/// origin is unknown
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// glass comes from the database
		/// </summary>
		[EnumMember]
		Database,
		/// <summary>
		/// glass comes from the project
		/// </summary>
		[EnumMember]
		Project,
	}
}
