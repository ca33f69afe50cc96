// Stand-in for the CAD program's API service host (Telmelia.Lk.Api.Service.Host.exe): IApiService's session
// operations (ping, shutdown, compatibility, program information, login/logout, dispose), each answer computed
// from the request, the host's own assembly and process, and the in-memory Model.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading;
using Telmelia.Lk.Api.Shared;
using Telmelia.Lk.Api.Shared.Contracts;
using Telmelia.Lk.Api.Shared.Contracts.Data;
using Telmelia.Lk.Api.Shared.Contracts.Requests;
using Telmelia.Lk.Api.Shared.Contracts.Responses;

namespace Telmelia.Lk.Api.Service.Host
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    internal partial class ApiService : IApiService
    {
        private const int SERVICE_COMPATIBILITY_VERSION = 4;

        private readonly Model model = new Model();
        private readonly bool disableUiServices;

        public ManualResetEvent ShutdownRequested { get; } = new ManualResetEvent(false);

        public event EventHandler Closed;
        public event EventHandler<ClientConnectedEventArgs> ClientConnected;

        public ApiService(bool disableUiServices)
        {
            this.disableUiServices = disableUiServices;
        }

        public BaseResponse Ping()
        {
            return Ok(new BaseResponse());
        }

        public BaseResponse Shutdown()
        {
            this.ShutdownRequested.Set();
            return Ok(new BaseResponse());
        }

        public CheckCompatibilityResponse CheckCompatibility(CheckCompatibilityRequest request)
        {
            string restriction = request.ClientCompatibilityVersion < 1 || request.ClientCompatibilityVersion > SERVICE_COMPATIBILITY_VERSION
                ? $"The client compatibility version {request.ClientCompatibilityVersion} is not supported by this service (1 to {SERVICE_COMPATIBILITY_VERSION})."
                : this.UiRestriction(request);
            return restriction == null ? Ok(new CheckCompatibilityResponse()) : Fail(new CheckCompatibilityResponse(), restriction);
        }

        public ServiceProxyCanGetProgramInformationResponse ServiceProxyCanGetPrograminformation(ServiceProxyCanGetProgramInformationRequest request)
        {
            return Can(new ServiceProxyCanGetProgramInformationResponse(), Guid.Empty, this.UiRestriction(request));
        }

        public GetProgramInformationResponse GetProgramInformation(GetProgramInformationRequest request)
        {
            Assembly host = Assembly.GetExecutingAssembly();
            Assembly shared = typeof(IApiService).Assembly;
            return Ok(new GetProgramInformationResponse
            {
                ProgramInformation = new ProgramInformation
                {
                    DistributionName = Process.GetCurrentProcess().ProcessName,
                    ProductVersion = GetVersion(host, WellKnownVersionType.Product),
                    ComponentVersions = new List<IVersionData> { GetVersion(shared, WellKnownVersionType.APIService) }
                }
            });
        }

        public ServiceProxyCanLoginWithArgumentsResponse ServiceProxyCanLoginWithArguments(ServiceProxyCanLoginWithArgumentsRequest request)
        {
            return Can(new ServiceProxyCanLoginWithArgumentsResponse(), Guid.Empty, this.LoginRestriction(request));
        }

        public LoginWithArgumentsResponse LoginWithArguments(LoginWithArgumentsRequest request)
        {
            string restriction = this.LoginRestriction(request);
            if (restriction != null)
            {
                return Fail(new LoginWithArgumentsResponse(), restriction);
            }

            LoginScopeObject loginScope = this.model.Add(new LoginScopeObject { Arguments = request.LoginArguments });
            return Ok(new LoginWithArgumentsResponse { NewCoreObjectId = loginScope.Id });
        }

        public LoginScopeCanLogoutResponse LoginScopeCanLogout(LoginScopeCanLogoutRequest request)
        {
            return Can(new LoginScopeCanLogoutResponse(), request.CoreObjectId, this.LogoutRestriction(request));
        }

        public LoginScopeLogoutResponse LoginScopeLogout(LoginScopeLogoutRequest request)
        {
            string restriction = this.LogoutRestriction(request);
            if (restriction != null)
            {
                return Fail(new LoginScopeLogoutResponse(), restriction);
            }

            this.model.Get<LoginScopeObject>(request.CoreObjectId).LoggedOut = true;
            return Ok(new LoginScopeLogoutResponse());
        }

        public CanDisposeResponse CanDispose(CanDisposeRequest request)
        {
            CanDisposeResponse response = Can(new CanDisposeResponse(), request.CoreObjectId, this.DisposeRestriction(request));
            response.CanDispose = response.Restrictions.Count == 0;
            return response;
        }

        public DisposeCoreObjectResponse DisposeCoreObject(DisposeCoreObjectRequest request)
        {
            string restriction = this.DisposeRestriction(request);
            if (restriction != null)
            {
                return Fail(new DisposeCoreObjectResponse(), restriction);
            }

            this.model.Remove(request.CoreObjectId);
            return Ok(new DisposeCoreObjectResponse());
        }

        private string UiRestriction(BaseRequest request)
        {
            return request.UseUi && this.disableUiServices ? "The service was started with /DISABLEUISERVICES." : null;
        }

        private string LoginRestriction(LoginWithArgumentsRequest request)
        {
            return request.LoginArguments == null ? "No login arguments were sent." : this.UiRestriction(request);
        }

        private string LogoutRestriction(LoginScopeLogoutRequest request)
        {
            LoginScopeObject loginScope = this.model.Get<LoginScopeObject>(request.CoreObjectId);
            if (loginScope == null)
            {
                return $"There is no login scope {request.CoreObjectId}.";
            }

            return loginScope.LoggedOut ? $"The login scope {request.CoreObjectId} is logged out already." : this.UiRestriction(request);
        }

        private string DisposeRestriction(DisposeCoreObjectRequest request)
        {
            return this.model.Get<ModelObject>(request.CoreObjectId) == null ? $"There is no object {request.CoreObjectId}." : null;
        }

        private static VersionData GetVersion(Assembly assembly, int type)
        {
            string version = FileVersionInfo.GetVersionInfo(assembly.Location).FileVersion;
            return new VersionData { Name = assembly.GetName().Name, Version = version, Description = $"{assembly.GetName().Name} {version}", Type = type };
        }

        private static T Ok<T>(T response) where T : BaseResponse
        {
            response.Success = true;
            return response;
        }

        private static T Fail<T>(T response, string message, [CallerMemberName] string method = null) where T : BaseResponse
        {
            response.OperationCode = OperationCode.Rejected;
            response.ErrorMessage = message;
            response.LastErrorInfo = new LastErrorInfo { ServiceMethod = method, ExceptionCode = ExceptionCode.Error };
            return response;
        }

        private static T Can<T>(T response, Guid objectId, string restriction) where T : CanExecuteResponse
        {
            response.Restrictions = new List<IRestriction>();
            if (restriction != null)
            {
                response.OperationCode = OperationCode.Rejected;
                response.Restrictions.Add(new Restriction { Reason = restriction, ObjectId = objectId, Severity = RestrictionSeverity.Error });
            }

            return Ok(response);
        }
    }
}
