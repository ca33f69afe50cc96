using System;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
	/// <summary>
	/// An exception that occurred due to the initialization of a service with the wrong contract type.
	/// </summary>
	public class ServiceContractMismatchException : ServiceException
	{
		/// <summary>
		/// realException becomes InnerException; the message shows only the contract's short type
		/// Name, without namespace.
		/// </summary>
		internal ServiceContractMismatchException(Type serviceContractType, Exception realException)
			: base($"Service contract is mismatched (contract: {serviceContractType.Name}). This indicates that the service contracts are not compatible.", serviceContractType, realException)
		{
		}
	}
}
