namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// determines the targeted DxfVersion
	/// </summary>
	[DataContract]
	public enum DxfVersion : byte
	{
		/// <summary>
		/// keep the currently selected version
		/// </summary>
		[EnumMember]
		Keep,
		/// <summary>
		/// AutoCAD Release 9
		/// </summary>
		[EnumMember]
		R9,
		/// <summary>
		/// Release 10
		/// </summary>
		[EnumMember]
		R10,
		/// <summary>
		/// Release 11
		/// </summary>
		[EnumMember]
		R11,
		/// <summary>
		/// Release 12
		/// </summary>
		[EnumMember]
		R12,
		/// <summary>
		/// Release 13
		/// </summary>
		[EnumMember]
		R13,
		/// <summary>
		/// Release 14
		/// </summary>
		[EnumMember]
		R14,
		/// <summary>
		/// Release 15
		/// </summary>
		[EnumMember]
		R15,
		/// <summary>
		/// AutoCAD 2000
		/// </summary>
		[EnumMember]
		Acad2000,
		/// <summary>
		/// AutoCAD 2002
		/// </summary>
		[EnumMember]
		Acad2002,
		/// <summary>
		/// AutoCAD 2004
		/// </summary>
		[EnumMember]
		Acad2004,
		/// <summary>
		/// AutoCAD 2005
		/// </summary>
		[EnumMember]
		Acad2005,
		/// <summary>
		/// AutoCAD 2006
		/// </summary>
		[EnumMember]
		Acad2006,
		/// <summary>
		/// AutoCAD 2007
		/// </summary>
		[EnumMember]
		Acad2007,
		/// <summary>
		/// AutoCAD 2010
		/// </summary>
		[EnumMember]
		Acad2010,
		/// <summary>
		/// AutoCAD 2013
		/// </summary>
		[EnumMember]
		Acad2013
	}
}
