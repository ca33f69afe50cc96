using System;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
	/// <summary>
	/// Service not found exception.
	/// </summary>
	public class ServiceNotFoundException : ServiceException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceNotFoundException" /> class.
		/// </summary>
		/// <param name="serviceContractType">The type service contract.</param>
		internal ServiceNotFoundException(Type serviceContractType)
			: base($"Service endpoint was not found (contract: {serviceContractType.Name}). This indicates that the service terminated unexpectedly.", serviceContractType)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceNotFoundException" /> class.
		/// </summary>
		/// <param name="serviceContractType">The type service contract.</param>
		/// <param name="realException">The real exception that caused the service exception.</param>
		internal ServiceNotFoundException(Type serviceContractType, Exception realException)
			: base($"Service endpoint was not found (contract: {serviceContractType.Name}). This indicates that the service terminated unexpectedly.", serviceContractType, realException)
		{
		}
	}
}
