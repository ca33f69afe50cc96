namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Determines the type of export.
	/// </summary>
	[DataContract]
	public enum ExportType : byte
	{
		/// <summary>
		/// Default. 
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Databases only (*.zip).
		/// </summary>
		[EnumMember]
		Database
	}
}
