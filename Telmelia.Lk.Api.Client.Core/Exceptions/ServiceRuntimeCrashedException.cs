using System;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
	/// <summary>
	/// Runtime crashed exception.
	/// </summary>
	public class ServiceRuntimeCrashedException : ServiceException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceRuntimeCrashedException" /> class.
		/// </summary>
		/// <param name="serviceContractType">The type service contract.</param>
		/// <param name="realException">The real exception that caused the service exception.</param>
		internal ServiceRuntimeCrashedException(Type serviceContractType, Exception realException)
			: base($"Service runtime has crashed (contract: {serviceContractType.Name}). This indicates that the service runtime is faulty.", serviceContractType, realException)
		{
		}
	}
}
