using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
	/// <summary>
	/// An internal exception that occurred during the execution of a method in the Service.
	/// </summary>
	public class ApiServiceException : ApiException
	{
		/// <summary>
		/// A null lastErrorInfo makes the base constructor throw ArgumentNullException.
		/// </summary>
		internal ApiServiceException(string message, ILastErrorInfo lastErrorInfo) 
			: base(message, lastErrorInfo)
		{
		}
	}
}
