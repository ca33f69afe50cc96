namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;
	
	/// <summary>
	/// Provides a list of image formats.
	/// </summary>
	[DataContract]
	public enum ImageFormat : byte
	{
		/// <summary>
		/// Used for thumbnails.
		/// </summary>
		[EnumMember]
		EMF,
		
		/// <summary>
		/// Not for thumbnails. Transparent background.
		/// </summary>
		[EnumMember]
		PNG,
		
		/// <summary>
		/// JPG format, implicit value 2; default(ImageFormat) is EMF at 0.
		/// </summary>
		[EnumMember]
		JPG
	}
}
