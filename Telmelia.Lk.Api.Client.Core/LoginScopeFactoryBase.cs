/*
 * Sends a login request through the stored API service and wraps the returned core object id in a
 * LoginScope. The factory keeps the service and a default synchronization interval, used whenever
 * a call passes none.
 */
using System;
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.MC.Requests;
using Telmelia.Lk.Api.Shared.SC;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Фабрика LoginScope 
    /// </summary>
    public abstract class LoginScopeFactoryBase<T> where T : IApiService
    {
        private readonly T _apiService;
        private readonly TimeSpan _synchronizeInterval;

        protected LoginScopeFactoryBase()
        {
        }

        protected LoginScopeFactoryBase(T apiService, TimeSpan synchronizeInterval)
        {
            _apiService = apiService;
            _synchronizeInterval = synchronizeInterval;
        }

        public LoginScope Login(string programMode, string user, string password, TimeSpan synchronizationInterval = default(TimeSpan))
        {
            var response = _apiService.Call(x => x.Login(new LoginRequest
            {
                ProgramMode = programMode,
                User = user,
                Password = password,
            }), nameof(IApiService.Login));
            // A zero interval counts as not given: Login with TimeSpan.Zero falls back to the
            // factory's stored interval, while five seconds passes through.
            return new LoginScope(_apiService, response.NewCoreObjectId, synchronizationInterval == default(TimeSpan) ? _synchronizeInterval : synchronizationInterval);
        }
    }
}
