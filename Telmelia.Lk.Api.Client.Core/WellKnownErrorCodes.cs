/*
 * Named integer error codes used by the client core, including those that ErrorCodeMappings
 * checks.
 */
namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// The values are const, which the case labels in ErrorCodeMappings require; static readonly
    /// fields would not compile there.
    /// </summary>
    internal static class WellKnownErrorCodes
    {
        public const int PROJECT_NOT_FOUND = 400511;
        public const int DIRECTORY_NAME_ALREADY_EXISTS = 400523;
        public const int PHASE_NOT_FOUND = 400549;
        public const int DOCUMENT_NOT_FOUND = 400655;
        public const int ELEVATION_NOT_FOUND = 400561;
        public const int ELEVATION_INSTANCE_NOT_FOUND = 400572;
        public const int PROJECT_CENTER_PROJECT_COULD_NOT_BE_IMPORTED = 400606;
        public const int DIRECTORY_NAME_CONTAINS_INVALID_CHARS = 400608;

        /// <summary>
        /// ErrorCodeMappings treats every code in this group as not found.
        /// </summary>
        public const int FABRICATION_LOT_ADD_PROJECT_NOT_FOUND = 403005;
        public const int FABRICATION_LOT_ADD_ELEVATION_NOT_FOUND = 403006;
        public const int FABRICATION_LOT_ADD_INSTANCE_NOT_FOUND = 403007;
        public const int FABRICATION_LOT_ADD_INSERTION_MAIN_ELEVATION_NOT_FOUND = 403008;
        public const int FABRICATION_LOT_ADD_INSERTION_NOT_INCLUDED_IN_POSITION = 403009;
    }
}
