namespace Telmelia.Lk.Api.Shared.DC
{
	/// <summary>
	/// Contains well known elevation warning levels.
	/// </summary>
	public static class WellKnownElevationWarningLevel
	{
		/// <summary>
		/// Elevation has no warning.
		/// </summary>
		public const int None = 0;
		/// <summary>
		/// Elevation has a information warning.
		/// </summary>
		public const int Information = 1;
		/// <summary>
		/// Elevation has a critical warning.
		/// </summary>
		public const int Critical = 2;
	}
}
