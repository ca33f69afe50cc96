/*
 * Integer processing-status codes for an elevation, from calculation through fabrication, with 0
 * unknown and 6 frozen.
 */
namespace Telmelia.Lk.Api.Shared
{
	public static class WellKnownElevationProcessingStatus
	{
		public const int Unknown = 0;
		public const int Calculation = 1;
		public const int Offer = 2;
		public const int Planing = 3;
		public const int Order = 4;
		public const int Fabrication = 5;
		public const int Frozen = 6;
	}

}
