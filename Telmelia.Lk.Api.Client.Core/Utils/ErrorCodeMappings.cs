/*
 * Classifies server error codes, telling whether a code belongs to the set treated as a core
 * object not being found.
 */
using Telmelia.Lk.Api.Client.Core.Exceptions;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class ErrorCodeMappings
    {
        public static bool IsCoreObjectNotFound(int errorCode)
        {
            // Only the listed WellKnownErrorCodes constants return true; every other code,
            // including the directory-name and project-center codes, falls through to false.
            switch (errorCode)
            {
                case WellKnownErrorCodes.PROJECT_NOT_FOUND:
                case WellKnownErrorCodes.PHASE_NOT_FOUND:
                case WellKnownErrorCodes.DOCUMENT_NOT_FOUND:
                case WellKnownErrorCodes.ELEVATION_NOT_FOUND:
                case WellKnownErrorCodes.ELEVATION_INSTANCE_NOT_FOUND:
                // All five FABRICATION_LOT_ADD codes count as not found, including the
                // insertion-not-included one.
                case WellKnownErrorCodes.FABRICATION_LOT_ADD_PROJECT_NOT_FOUND:
                case WellKnownErrorCodes.FABRICATION_LOT_ADD_ELEVATION_NOT_FOUND:
                case WellKnownErrorCodes.FABRICATION_LOT_ADD_INSTANCE_NOT_FOUND:
                case WellKnownErrorCodes.FABRICATION_LOT_ADD_INSERTION_MAIN_ELEVATION_NOT_FOUND:
                case WellKnownErrorCodes.FABRICATION_LOT_ADD_INSERTION_NOT_INCLUDED_IN_POSITION:
                    return true;
            }
            return false;
        }
    }
}
