/*
 * Binds the generic login factory to IApiService; its constructors only pass through to the base.
 */
using Telmelia.Lk.Api.Client.Core.Utils;
using Telmelia.Lk.Api.Shared.MC.Requests;
using Telmelia.Lk.Api.Shared.SC;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// Фабрика LoginScope 
    /// </summary>
    public class LoginScopeFactory : LoginScopeFactoryBase<IApiService>
    {
        public LoginScopeFactory()
        {
        }

        /// <summary>
        /// The interval becomes the fallback for logins that give none.
        /// </summary>
        public LoginScopeFactory(IApiService apiService, System.TimeSpan synchronizeInterval) : base(apiService, synchronizeInterval)
        {
        }
    }
}
