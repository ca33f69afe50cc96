namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Provides a set of static (Nothing in Visual Basic) constant values that define well known actions for synchronized events.
    /// </summary>
    public static class WellKnownSynchronizedEventAction
    {
        /// <summary>
        /// The action is unknown.
        /// </summary>
        public const int Unknown = 0;

        /// <summary>
        /// An exception has occured.
        /// </summary>
        public const int Exception = 1;

        /// <summary>
        /// The specified object has changed.
        /// </summary>
        public const int Changed = 2;

        /// <summary>
        /// The specified object has been added.
        /// </summary>
        public const int Added = 3;

        /// <summary>
        /// The specified object has been removed.
        /// </summary>
        public const int Removed = 4;

        /// <summary>
        /// Maps values outside 0 to 4 to Unknown; for example, 5 gives 0 while 4 stays Removed. A
        /// new action above Removed needs the upper bound moved or it is reported as Unknown.
        /// </summary>
        internal static int CheckAction(int action)
        {
            if (action < WellKnownSynchronizedEventAction.Unknown || action > WellKnownSynchronizedEventAction.Removed)
            {
                return WellKnownSynchronizedEventAction.Unknown;
            }

            return action;
        }
    }
}
