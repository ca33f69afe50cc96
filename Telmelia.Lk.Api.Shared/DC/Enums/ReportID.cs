namespace Telmelia.Lk.Api.Shared.DC.Enums
{
	using System.Runtime.Serialization;

	/// <summary>
	/// A list of ReportId. This ID is the same as the TemplateId in the database.
	/// </summary>
	[DataContract]
	public enum ReportID : byte
	{
		/// <summary>
		/// Default
		/// </summary>
		[EnumMember]
		Unknown,
		/// <summary>
		/// Insertion recommendation.
		/// </summary>
		[EnumMember]
		InsertionRecommendation,
		/// <summary>
		/// Energy label report.
		/// </summary>
		[EnumMember]
		EnergyLabel
	}
}
