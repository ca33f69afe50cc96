/*
 * Runs calls against the API service channel and turns failures into the client's exception types.
 * Each Call variant disposes or scopes the channel around the call and passes the response to
 * RaiseIfFailed. For an unsuccessful response, RaiseIfFailed throws a typed exception whose error
 * info is stamped with the project guid and the calling method. WCF transport errors become
 * ServiceNotFound, ServiceContractMismatch or ServiceRuntimeCrashed exceptions, and other
 * exceptions propagate unchanged.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Telmelia.Lk.Api.Client.Core.Exceptions;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using ILastErrorInfo = Telmelia.Lk.Api.Shared.ILastErrorInfo;
using ErrorType = Telmelia.Lk.Api.Shared.WellKnownErrorType;
using Telmelia.Lk.Api.Shared.Contracts.Responses.Interfaces;
using Telmelia.Lk.Api.Shared.Contracts.Utils;

namespace Telmelia.Lk.Api.Client.Core.Utils
{
    internal static class ServiceExtension
    {
        /// <summary>
        /// When the caller omits callerMethod, the compiler supplies the calling member's name,
        /// which is recorded in the error info on failure.
        /// </summary>
        public static T Call<T>(this IApiService apiService, Func<IApiService, T> serviceCall, Guid projectGuid = default(Guid),
            [CallerMemberName] string callerMethod = null)
            where T : IBaseResponse
        {
            if (apiService == null)
            {
                throw new ArgumentNullException(nameof(apiService));
            }

            if (serviceCall == null)
            {
                throw new ArgumentNullException(nameof(serviceCall));
            }

            try
            {
                IDisposable disposableService = null;
                if (apiService is IDisposable disposable)
                {
                    disposableService = disposable;
                }

                // using accepts null, so a channel that is not IDisposable is simply not disposed;
                // a disposable channel is disposed after this one call.
                using (disposableService)
                {
                    var result = serviceCall(apiService);

                    // Exceptions thrown here also pass through the catch below, where
                    // HandleServiceCallException decides whether to remap them.
                    RaiseIfFailed(result, callerMethod, projectGuid);
                    return result;
                }
            }
            catch (Exception e)
            {
                var handled = HandleServiceCallException(e);
                if (!handled)
                {
                    // A bare throw keeps the original stack trace.
                    throw;
                }
            }

            return default(T);
        }

        public static async Task<T> CallAsync<T>(this IApiService apiService, Func<IApiService, Task<T>> serviceCall,
            Guid projectGuid = default(Guid),
            [CallerMemberName] string callerMethod = null)
            where T : IBaseResponse
        {
            if (serviceCall == null)
            {
                throw new ArgumentNullException(nameof(serviceCall));
            }

            try
            {
                IDisposable disposableService = null;
                if (apiService is IDisposable disposable)
                {
                    disposableService = disposable;
                }

                using (disposableService)
                {
                    // Disposal happens when the using block exits after the await, so the channel
                    // lives until the task completes.
                    var result = await serviceCall(apiService);

                    RaiseIfFailed(result, callerMethod, projectGuid);
                    return result;
                }
            }
            catch (Exception e)
            {
                var handled = HandleServiceCallException(e);
                if (!handled)
                {
                    throw;
                }
            }

            return default(T);
        }

        private static bool HandleServiceCallException(Exception exception)
        {
            // EndpointNotFoundException and CommunicationObjectAbortedException derive from
            // CommunicationException, so they are tested first; otherwise they would be reported
            // as a runtime crash.
            if (exception is EndpointNotFoundException)
            {
                throw new ServiceNotFoundException(typeof(IApiService), exception);
            }

            if (exception is CommunicationObjectAbortedException)
            {
                throw new ServiceContractMismatchException(typeof(IApiService), exception);
            }

            if (exception is CommunicationException)
            {
                throw new ServiceRuntimeCrashedException(typeof(IApiService), exception);
            }

            // False tells the caller to rethrow the original exception.
            return false;
        }

        public static T CallMessage<T>(this IApiService apiService, Func<IApiService, T> serviceCall, Guid projectGuid = default(Guid),
            [CallerMemberName] string callerMethod = null)
            where T : MessageBase, IBaseResponse
        {
            if (apiService == null)
            {
                throw new ArgumentNullException(nameof(apiService));
            }

            if (serviceCall == null)
            {
                throw new ArgumentNullException(nameof(serviceCall));
            }

            try
            {
                // The scope makes OperationContext.Current refer to this channel during the call,
                // and Deserialize below reads from it.
                OperationContextScope contextScope = null;
                if (apiService is IContextChannel contextChannel)
                {
                    contextScope = new OperationContextScope(contextChannel);
                }

                // The scope is disposed only after RaiseIfFailed, so the context stays current
                // while the response is read and checked.
                using (contextScope)
                {
                    var result = serviceCall(apiService);
                    result.Deserialize(OperationContext.Current);

                    RaiseIfFailed(result, callerMethod, projectGuid);
                    return result;
                }
            }
            catch (EndpointNotFoundException exception)
            {
                // Catch clauses match the most specific exception first and map it the same way
                // HandleServiceCallException does.
                throw new ServiceNotFoundException(typeof(IApiService), exception);
            }
            catch (CommunicationObjectAbortedException exception)
            {
                throw new ServiceContractMismatchException(typeof(IApiService), exception);
            }
            catch (CommunicationException exception)
            {
                throw new ServiceRuntimeCrashedException(typeof(IApiService), exception);
            }
        }

        private static void RaiseIfFailed<T>(T response, string callerMethod, Guid projectGuid)
            where T : IBaseResponse
        {
            // A null response counts as success and raises nothing.
            if (response == null)
            {
                return;
            }

            if (response.Success)
            {
                return;
            }

            var lastErrorInfo = response.LastErrorInfo;
            if (lastErrorInfo == null)
            {
                // An unsuccessful response must carry error info, because the typed exception is
                // built from it.
                throw new InvalidOperationException("LastErrorInfo is not set in response.");
            }

            // The error info is changed in place, so the response also carries the guid and caller
            // name afterwards.
            lastErrorInfo.ProjectGuid = projectGuid;
            lastErrorInfo.ClientMethod = callerMethod;
            RaiseException(response.ErrorMessage, lastErrorInfo);
        }

        private static void RaiseException(string message, ILastErrorInfo lastErrorInfo)
        {
            // Needs the concrete LastErrorInfo; the cast throws InvalidCastException for any other
            // implementation.
            switch (((LastErrorInfo) lastErrorInfo).ErrorType)
            {
                case ErrorType.ChildNotFound:
                    throw new ChildNotFoundException(message);
                case ErrorType.CoreObjectDispose:
                    throw new CoreObjectDisposeException(message, lastErrorInfo);
                default:
                    // Error info with neither an interop method nor an internal message is treated
                    // as a service error; otherwise it is raised as an interop error.
                    if (string.IsNullOrEmpty(lastErrorInfo.InteropMethod) && string.IsNullOrEmpty(lastErrorInfo.InternalMessage))
                    {
                        throw new ApiServiceException(message, lastErrorInfo);
                    }

                    throw new ApiInteropException(message, lastErrorInfo);
            }
        }
    }
}
