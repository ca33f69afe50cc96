namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Specifies the state of the elevation.
	/// </summary>
	[DataContract]
	public enum ElevationFinishedState : byte
	{
		/// <summary>
		/// An elevation is invalid if the elevation returned an internal error and the execution was stopped.
		/// </summary>
		[EnumMember]
		Invalid,
		/// <summary>
		/// The elevation has successfully been calculated.
		/// </summary>
		[EnumMember]
		Valid,
		/// <summary>
		/// An elevation is marked as unfinished if it is currently being opened in an editor.
		/// </summary>
		[EnumMember]
		Unfinished,
		/// <summary>
		/// Elevation has not yet been created without morphing process.
		/// </summary>
		[EnumMember]
		BeingCreated,
		/// <summary>
		/// Elevation has not jet been filled.
		/// </summary>
		[EnumMember]
		EmptyCreated
	}
}
