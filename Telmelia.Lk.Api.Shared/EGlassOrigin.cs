using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
	/// <summary>
	/// A glass' origin.
	/// </summary>
	[DataContract]
	public enum GlassOrigin : byte
	{
		/// <summary>
		/// Unknown is 0, the enum default, so an unset origin is neither Database nor Project.
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// Glass origin is database.
		/// </summary>
		[EnumMember]
		Database = 1,
		/// <summary>
		/// Glass origin is project.
		/// </summary>
		[EnumMember]
		Project = 2
	}
}
