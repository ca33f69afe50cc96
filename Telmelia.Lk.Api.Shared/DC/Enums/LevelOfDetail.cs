namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Level of detail used for tooltips, overview, detail, etc
	/// </summary>
	[DataContract]
	public enum LevelOfDetail : byte
	{
		/// <summary>
		/// Not identified level of detail
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Overview
		/// </summary>
		[EnumMember]
		Overview,
		/// <summary>
		/// Detail
		/// </summary>
		[EnumMember]
		Detailed
	}
}
