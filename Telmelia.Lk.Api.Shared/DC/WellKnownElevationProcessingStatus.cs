namespace Telmelia.Lk.Api.Shared.DC
{
	/// <summary>
	/// Contains well known elevation processing status
	/// </summary>
	public static class WellKnownElevationProcessingStatus
	{
        /// <summary>
        /// Unknown processing status
        /// </summary>
        public const int Unknown = 0;

        /// <summary>
        /// Calculation processing status
        /// </summary>
        public const int Calculation = 1;

        /// <summary>
        /// Offer processing status
        /// </summary>
        public const int Offer = 2;

        /// <summary>
        /// Planing processing status
        /// </summary>
        public const int Planing = 3;

        /// <summary>
        /// Order processing status
        /// </summary>
        public const int Order = 4;

        /// <summary>
        /// Fabrication processing status
        /// </summary>
        public const int Fabrication = 5;

        /// <summary>
        /// The frozen processing status
        /// </summary>
        public const int Frozen = 6;
    }
}
