namespace Telmelia.Lk.Api.Shared.DC
{
	/// <summary>
	/// Contains well known address types.
	/// </summary>
	public static class WellKnownAddressTypes
	{
		/// <summary>
		/// Customer well known address type id.
		/// </summary>
		public const int Customer = 0; // 0-Auftraggeber
		/// <summary>
		/// Project well known address type id.
		/// </summary>
		public const int Project = 1; // 1-Baulicher Anlass (Job)
		/// <summary>
		/// Delivery well known address type id.
		/// </summary>
		public const int Delivery = 2; // 2-Lieferadresse (Packing list)
		/// <summary>
		/// Architect well known address type id.
		/// </summary>
		public const int Architect = 3; // 3-Architekt
	}
}
