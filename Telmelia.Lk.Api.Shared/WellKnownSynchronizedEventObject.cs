namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Provides a set of static (Nothing in Visual Basic) constant values that define well known objects for synchronized events.
    /// </summary>
    public static class WellKnownSynchronizedEventObject
    {
        /// <summary>
        /// The object is unknown.
        /// </summary>
        public const int Unknown = 0;

        /// <summary>
        /// The specified object is a project.
        /// </summary>
        public const int Project = 1;

        /// <summary>
        /// The specified object is a phase.
        /// </summary>
        public const int Phase = 2;

        /// <summary>
        /// The specified object is an elevation.
        /// </summary>
        public const int Elevation = 3;

        /// <summary>
        /// The specified object is an elevation instance.
        /// </summary>
        public const int ElevationInstance = 4;

        /// <summary>
        /// The specified object is a document.
        /// </summary>
        public const int Document = 5;

        /// <summary>
        /// The specified object is a project center.
        /// </summary>
        public const int ProjectCenter = 6;

        /// <summary>
        /// The specified object is a login scope.
        /// </summary>
        public const int LoginScope = 7;

        /// <summary>
        /// Maps values outside 0 to 7 to Unknown; for example, 8 gives 0. A new object kind above
        /// LoginScope needs the bound moved.
        /// </summary>
        internal static int CheckSynchronizedEventObject(int synchronizedEventObject)
        {
            // These numbers differ from WellKnownCoreObjectType, where Project is 3 and not 1, so
            // the two sets of codes cannot be swapped.
            if (synchronizedEventObject < WellKnownSynchronizedEventObject.Unknown || synchronizedEventObject > WellKnownSynchronizedEventObject.LoginScope)
            {
                return WellKnownSynchronizedEventObject.Unknown;
            }

            return synchronizedEventObject;
        }
    }
}
