/*
 * Controls a service process: start, stop, running check, start timeout and check interval,
 * program information, and a login that yields a login scope. Each of the last two has a Can
 * check. Disposable.
 */
namespace Telmelia.Lk.Api.Client.Core
{
	using System;
	using System.Collections.Generic;

	public interface IServiceProxy : IDisposable {
		int ProcessId { get; }
		TimeSpan StartTimeout { get; set; }
		TimeSpan CheckInterval { get; set; }

		IResult Start();
		IResult Stop();
		IResult IsRunning();

		IOperationInfo CanGetProgramInformation();
		IProgramInformationResult GetProgramInformation();

		IOperationInfo CanLogin(IDictionary<string, object> parameters);
		ICoreObjectResult<ILoginScope> Login(IDictionary<string, object> parameters);
	}
}
