namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Provides a list of well know VCS types entities (older: requests) are addressed by.
	/// </summary>
	[DataContract]
	public enum VcsTypeId : byte
	{
		/// <summary>
		/// Unknown type. This is likely to indicate an error or a fatal form missuse.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Commit request entity.
		/// </summary>
		[EnumMember]
		Commit,
		/// <summary>
		/// Update request entity.
		/// </summary>
		[EnumMember]
		RequestUpdate
	}
}
