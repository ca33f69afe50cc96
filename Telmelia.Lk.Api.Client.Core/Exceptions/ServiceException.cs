using System;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
	/// <summary>
	/// Exception on an invalid state of the service.
	/// </summary>
	public abstract class ServiceException : Exception
	{
		/// <summary>
		/// Gets the type of the service contract.
		/// </summary>
		public Type ServiceContractType { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceException" /> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="serviceContractType">The type service contract.</param>
		internal ServiceException(string message, Type serviceContractType)
			: base(message)
		{
			// Every derived exception here reads serviceContractType.Name for its message, so a
			// null type throws before this assignment.
			ServiceContractType = serviceContractType;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceException" /> class.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="serviceContractType">The type service contract.</param>
		/// <param name="realException">The real exception that caused the service exception.</param>
		internal ServiceException(string message, Type serviceContractType, Exception realException)
			: base(message, realException)
		{
			// realException is kept as InnerException, so callers still see the original cause and
			// its stack trace.
			ServiceContractType = serviceContractType;
		}
	}
}
