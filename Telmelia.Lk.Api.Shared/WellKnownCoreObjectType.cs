namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Provides a set of static (Nothing in Visual Basic) constant values that define well known core object types.
    /// </summary>
    public static class WellKnownCoreObjectType
    {
        /// <summary>
        /// The core object type is unknown.
        /// </summary>
        public const int Unknown = 0;

        /// <summary>
        /// The core object is loginScope.
        /// </summary>
        public const int LoginScope = 1;

        /// <summary>
        /// The core object is a project center.
        /// </summary>
        public const int ProjectCenter = 2;

        /// <summary>
        /// The core object is a project.
        /// </summary>
        public const int Project = 3;

        /// <summary>
        /// The core object is a phase.
        /// </summary>
        public const int Phase = 4;

        /// <summary>
        /// The core object is an elevation.
        /// </summary>
        public const int Elevation = 5;

        /// <summary>
        /// The core object is an elevation instance.
        /// </summary>
        public const int ElevationInstance = 6;

        /// <summary>
        /// The core object is a document.
        /// </summary>
        public const int Document = 7;

        /// <summary>
        /// The core object is a project info external.
        /// </summary>
        public const int ProjectInformation = 8;

        /// <summary>
        /// The core object is an address.
        /// </summary>
        public const int ProjectAddress = 9;

        /// <summary>
        /// The core object is an estimation data set.
        /// </summary>
        public const int EstimationDataSet = 10;

        /// <summary>
        /// Maps anything outside 0 to 10 to Unknown; for example, 11 and -1 both give 0. It assumes
        /// the constants are contiguous and that EstimationDataSet is the highest, so a new type
        /// beyond it needs this upper bound raised or it is reported as Unknown.
        /// </summary>
        internal static int CheckCoreObjectType(int coreObjectType)
        {
            // Both ends are inclusive, so Unknown itself passes through unchanged.
            if (coreObjectType < WellKnownCoreObjectType.Unknown || coreObjectType > WellKnownCoreObjectType.EstimationDataSet)
            {
                return WellKnownCoreObjectType.Unknown;
            }

            return coreObjectType;
        }
    }
}
