namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Provides a set of static (Nothing in Visual Basic) constant values that define well known visual tree goto states.
    /// </summary>
    public static class WellKnownVisualTreeGotoStatus
    {
        /// <summary>
        /// The goto state is unknown.
        /// </summary>
        public const int Unknown = 0;

        /// <summary>
        /// The goto was performed without any errors.
        /// </summary>
        public const int NoError = 1;

        /// <summary>
        /// The goto caused an error.
        /// </summary>
        public const int ErrorOccurred = 2;

        /// <summary>
        /// The goto caused no visual tree in the context object.
        /// </summary>
        public const int NoTreeFound = 3;

        /// <summary>
        /// Maps values outside 0 to 3 to Unknown; for example, 4 gives 0 and 3 stays NoTreeFound. A
        /// new status above NoTreeFound needs the upper bound raised or it is reported as Unknown.
        /// </summary>
        internal static int CheckStatus(int status)
        {
            if (status < WellKnownVisualTreeGotoStatus.Unknown || status > WellKnownVisualTreeGotoStatus.NoTreeFound)
            {
                return WellKnownVisualTreeGotoStatus.Unknown;
            }

            return status;
        }
    }
}
