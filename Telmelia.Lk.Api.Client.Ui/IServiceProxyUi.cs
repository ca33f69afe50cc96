/*
 * UI counterpart of IServiceProxy with matching start, stop, timing, program information and login
 * members, but without a running check; its login yields a UI login scope. It does not derive from
 * IServiceProxy, so one cannot stand in for the other.
 */
using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Client.Core;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// Предоставляет доступ к сервису с пользовательским интерфейсом.
    /// </summary>
    public interface IServiceProxyUi : IDisposable
    {
        int ProcessId
            { get; }

        TimeSpan StartTimeout
            { get; set; }

        TimeSpan CheckInterval
            { get; set; }

        IResult Start();

        IResult Stop();

        IOperationInfo CanGetProgramInformation();

        IProgramInformationResult GetProgramInformation();

        IOperationInfo CanLogin(IDictionary<string, object> parameters);

        ICoreObjectResult<ILoginScopeUi> Login(IDictionary<string, object> parameters);
    }
}
