using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
	/// <summary>
	/// Explosion is 0, so a type left at its default produces an explosion drawing.
	/// </summary>
	[DataContract]
	public enum ElevationDrawingType : byte
	{
		[EnumMember]
		Explosion = 0, //Ornaments, no dimensions and no descriptions
		[EnumMember]
		Section = 1,  //Cross section, no dimensions and no descriptions
		[EnumMember]
		Elevation = 2, //Ornaments, no dimensions and no descriptions
		[EnumMember]
		ElevationWithSectionLines = 3,  //Elevation with section lines, no dimensions and no descriptions
		[EnumMember]
		SectionLine = 4
	}
}
