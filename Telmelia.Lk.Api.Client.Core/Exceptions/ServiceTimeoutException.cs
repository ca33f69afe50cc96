using System;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
	/// <summary>
	/// Timeout exception.
	/// </summary>
	public class ServiceTimeoutException : ServiceException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceTimeoutException" /> class.
		/// </summary>
		/// <param name="serviceContractType">The type service contract.</param>
		internal ServiceTimeoutException(Type serviceContractType)
			: base($"Timeout while waiting for the host.", serviceContractType)
		{
		}
	}
}
