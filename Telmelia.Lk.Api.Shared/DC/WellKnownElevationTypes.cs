namespace Telmelia.Lk.Api.Shared.DC
{
	/// <summary>
	/// Contains well known elevation types.
	/// </summary>
	public static class WellKnownElevationTypes
	{
		/// <summary>
		/// Unknown elevation type.
		/// </summary>
		public const int Unknown = 0;
		/// <summary>
		/// Standard elevation type.
		/// </summary>
		public const int Standard = 1;
		/// <summary>
		/// Text elevation type.
		/// </summary>
		public const int Text = 2;
		/// <summary>
		/// Element pricelist elevation type.
		/// </summary>
		public const int ElementPricelist = 3;
		/// <summary>
		/// Material elevation type.
		/// </summary>
		public const int Material = 4;
		/// <summary>
		/// Insertion elevation type.
		/// </summary>
		public const int Insertion = 5;
		/// <summary>
		/// Base element elevation type.
		/// </summary>
		public const int BaseElement = 6;
		/// <summary>
		/// Segment elevation type.
		/// </summary>
		public const int Segment = 7;
		/// <summary>
		/// Layer elevation type.
		/// </summary>
		public const int Layer = 8;
	}
}
