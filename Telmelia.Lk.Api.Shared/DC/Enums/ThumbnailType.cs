namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Types of thumbnails.
	/// </summary>
	[DataContract]
	public enum ThumbnailType : byte
	{
		/// <summary>
		/// Unknown type. Can not handle.
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// System preview is a thumbnail the system can already load.
		/// </summary>
		[EnumMember]
		SystemPreview,
		/// <summary>
		/// Construction preview 2D.
		/// </summary>
		[EnumMember]
		ConstructionPreview2D
	}
}
