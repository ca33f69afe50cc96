/*
 * Turns an exception into the parts of a status report: the message chain, a combined stack trace,
 * the project GUID and a crash-report flag. GetStatusReportParameters calls the other three
 * methods and stores their results under fixed LOGIN_SCOPE_PROGRAM_ keys, while an ApiException
 * adds data from its LastErrorInfo.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared.DC;

namespace Telmelia.Lk.Api.Client.Ui.Utils
{
    public static class ExceptionToStatusReport
    {
        /// <summary>
        /// Fügt alle InnerExceptions der messages hinzu.
        /// </summary>
        /// <param name="exception">Die zu verarbeitende Exception.</param>
        /// <returns>Die aus der Exception erstellte Meldung.</returns>
        public static string PrepareExceptionMessage(Exception exception)
        {
            Exception eachException = exception;
            StringBuilder messageBuilder = new StringBuilder();

            // Outer "A" wrapping inner "B" gives "A" and "B" on separate lines; null input gives
            // an empty string.
            while (eachException != null)
            {
                messageBuilder.AppendLine(eachException.Message);
                eachException = eachException.InnerException;
            }
            return messageBuilder.ToString();
        }

        public static string PrepareStackTrace(Exception exception)
        {
            var stackTraceBuilder = new StringBuilder();
            var lastErrorInfo = (exception as ApiException)?.LastErrorInfo;
            // Internal and service stack traces come first, each after a blank line, followed by
            // the managed traces.
            if (lastErrorInfo != null)
            {
                if (!string.IsNullOrEmpty(lastErrorInfo.InternalStackTrace))
                {
                    stackTraceBuilder.AppendLine();
                    stackTraceBuilder.AppendLine(lastErrorInfo.InternalStackTrace);
                }

                if (!string.IsNullOrEmpty(lastErrorInfo.ServiceStackTrace))
                {
                    stackTraceBuilder.AppendLine();
                    stackTraceBuilder.AppendLine(lastErrorInfo.ServiceStackTrace);
                }
            }

            var eachException = exception;
            IList<Exception> exceptionChain = new List<Exception>();
            while (eachException != null)
            {
                // Inserting at the front reverses the chain, so for Outer wrapping Inner, Inner's
                // trace is written before Outer's.
                exceptionChain.Insert(0, eachException);
                eachException = eachException.InnerException;
            }

            foreach (var chainedException in exceptionChain)
            {
                stackTraceBuilder.AppendLine(chainedException.StackTrace);
            }

            return stackTraceBuilder.ToString();
        }

        public static Guid GetProjectGuid(Exception exception)
        {
            var apiException = exception as ApiException;
            // Null or any exception other than ApiException gives Guid.Empty.
            return apiException?.LastErrorInfo.ProjectGuid ?? Guid.Empty;
        }

        public static Dictionary<string, object> GetStatusReportParameters(Exception exception)
        {
            var parameters = new Dictionary<string, object>();

            parameters["LOGIN_SCOPE_PROGRAM_ERROR_MESSAGE"] = PrepareExceptionMessage(exception);
            parameters["LOGIN_SCOPE_PROGRAM_STACKTRACE"] = PrepareStackTrace(exception);
            parameters["LOGIN_SCOPE_PROGRAM_PROJECT_GUID"] = GetProjectGuid(exception);

            // The flag key is added with the string "TRUE" only when InteropMethod or
            // InternalMessage differs from the empty string; otherwise the key is absent rather
            // than false.
            if (exception is ApiException apiException)
            {
                if (apiException.LastErrorInfo.InteropMethod != string.Empty
                    || apiException.LastErrorInfo.InternalMessage != string.Empty)
                {
                    parameters.Add("LOGIN_SCOPE_PROGRAM_ATTACH_CRASH_REPORT_GUID", "TRUE");
                }
            }

            return parameters;
        }
    }
}
