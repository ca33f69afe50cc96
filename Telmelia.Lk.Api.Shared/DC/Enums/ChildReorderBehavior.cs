namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides the behavior of how to reorder a child if at once the position is changed.
	/// </summary>
	[DataContract]
	public enum ChildReorderBehavior : byte
	{
		/// <summary>
		/// Unknown, can not handle.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Child must be positioned above the active object.
		/// </summary>
		[EnumMember]
		Above,
		/// <summary>
		/// Child must be positioned under the active object.
		/// </summary>
		[EnumMember]
		Under
	}
}
