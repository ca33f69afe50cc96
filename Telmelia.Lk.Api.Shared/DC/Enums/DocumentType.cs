namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Specifies document types.
	/// </summary>
	[Obsolete("This enum is deprecated and not necessary anymore.")]
	[DataContract]
	public enum DocumentType : byte
	{
		/// <summary>
		/// Back-ups are also considered a document. (At the moment).
		/// </summary>
		[EnumMember]
		Document
	}
}
