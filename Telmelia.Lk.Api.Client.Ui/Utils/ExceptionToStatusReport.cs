/*
 * Turns an exception and its InnerException chain into status-report values. These are a list of
 * messages, a combined stack trace that includes any server-side traces carried by an
 * ApiException, the related project Guid, and a flag asking for a crash report to be attached.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui.Utils
{
    internal static class ExceptionToStatusReport
    {
        public static string PrepareExceptionMessage(Exception exception)
        {
            Exception ex = exception;
            StringBuilder messageBuilder = new StringBuilder();
            // Walks from outermost to innermost, one message per line. An outer "A" wrapping "B"
            // yields "A" then "B", each followed by a line break; a null exception yields an empty
            // string.
            while (ex != null)
            {
                messageBuilder.AppendLine(ex.Message);
                ex = ex.InnerException;
            }

            return messageBuilder.ToString();
        }

        public static string PrepareStackTrace(Exception exception)
        {
            StringBuilder stackTraceBuilder = new StringBuilder();
            Exception ex = exception;
            IList<Exception> exceptionList = new List<Exception>();

            while (ex != null)
            {
                // Inserting at index 0 reverses the chain, so traces are written innermost
                // exception first.
                exceptionList.Insert(index: 0, item: ex);
                ex = ex.InnerException;
            }

            foreach (Exception item in exceptionList)
            {
                // An ApiException's internal and service traces are written before its own stack
                // trace.
                if (item is ApiException apiException)
                {
                    AppendStackTracesFromApiException(stackTraceBuilder, apiException);
                }

                // Each block is followed by a blank line; a null StackTrace still produces the
                // separator lines.
                stackTraceBuilder.AppendLine(item.StackTrace).AppendLine();
            }

            // Trimming drops the trailing line breaks left after the last block.
            return stackTraceBuilder.ToString().TrimEnd('\r', '\n');
        }

        private static void AppendStackTracesFromApiException(StringBuilder stackTraceBuilder,
            ApiException exception)
        {
            ILastErrorInfo lastErrorInfo = exception.LastErrorInfo;

            if (lastErrorInfo != null)
            {
                if (!string.IsNullOrEmpty(lastErrorInfo.InternalStackTrace))
                {
                    stackTraceBuilder.AppendLine(lastErrorInfo.InternalStackTrace).AppendLine();
                }

                if (!string.IsNullOrEmpty(lastErrorInfo.ServiceStackTrace))
                {
                    stackTraceBuilder.AppendLine(lastErrorInfo.ServiceStackTrace).AppendLine();
                }
            }
        }

        public static Guid GetProjectGuid(Exception exception)
        {
            // An exception that is not an ApiException has no project, so Guid.Empty is reported.
            if (!(exception is ApiException apiException))
            {
                return Guid.Empty;
            }

            return apiException.LastErrorInfo.ProjectGuid;
        }

        public static Dictionary<string, object> GetStatusReportParameters(Exception exception)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Indexer assignment and Add both work here because the dictionary is new and every
            // key is distinct.
            parameters[key: "LOGIN_SCOPE_PROGRAM_ERROR_MESSAGE"] = PrepareExceptionMessage(exception);
            parameters[key: "LOGIN_SCOPE_PROGRAM_STACKTRACE"] = PrepareStackTrace(exception);
            parameters[key: "LOGIN_SCOPE_PROGRAM_PROJECT_GUID"] = GetProjectGuid(exception);
            parameters.Add(key: "LOGIN_SCOPE_PROGRAM_CLASS_NAME", exception.GetType().FullName);

            if (exception is ApiException apiException)
            {
                // The crash-report flag is added only when the last error has an interop method or
                // an internal message. Only string.Empty is compared, so a null value also sets
                // the flag.
                if (apiException.LastErrorInfo.InteropMethod != string.Empty
                    || apiException.LastErrorInfo.InternalMessage != string.Empty)
                {
                    parameters.Add(key: "LOGIN_SCOPE_PROGRAM_ATTACH_CRASH_REPORT_GUID", "TRUE");
                }
            }

            return parameters;
        }
    }
}
