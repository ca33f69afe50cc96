using System;
using System.Runtime.CompilerServices;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
    /// <summary>
    /// Contains exception messages.
    /// </summary>
    internal static class ExceptionMessages
    {
        /// <summary>
        /// Returns a standard exception message if a method is called that has not been implemented.
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="memberName"></param>
        /// <returns></returns>
        public static string NotSupportedCauseNotImplemented(object caller, [CallerMemberName]string memberName = "")
        {
			// These methods build and return the message and never throw it themselves. Only a
			// null caller throws, with ArgumentNullException. memberName is filled by the compiler
			// with the calling member's name, so callers normally omit it.
			if (caller == null) throw new ArgumentNullException(nameof(caller));

			// Only the runtime type name is used. For example, a call from Load on an instance of
			// PhaseClient gives "The method 'Load' on type 'PhaseClient' is not implemented,
			// therefore not supported."
			string type = caller.GetType().Name;
            return $"The method '{memberName}' on type '{type}' is not implemented, therefore not supported.";
        }

        /// <summary>
        /// Returns a standard exception message if <see cref="ICoreInfo"/> is null.
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="memberName"></param>
        /// <returns></returns>
        public static string CoreInfoIsNull(object caller, [CallerMemberName]string memberName = "")
        {
			if (caller == null) throw new ArgumentNullException(nameof(caller));

			string type = caller.GetType().Name;
            return $"The provided core info on {type}.{memberName} was null. This is not allowed.";
        }

        /// <summary>
        /// Returns a standard exception message if ICoreObjectPath is null.
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="memberName"></param>
        /// <returns></returns>
        public static string CoreObjectPathIsNull(object caller, [CallerMemberName]string memberName = "")
        {
			if (caller == null) throw new ArgumentNullException(nameof(caller));

			string type = caller.GetType().Name;
            return $"The provided core object path on {type}.{memberName} was null. This is not allowed.";
        }
    }
}
