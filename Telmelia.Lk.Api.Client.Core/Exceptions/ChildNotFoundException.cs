using System;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
	/// <summary>
	/// Child object not found exception.
	/// </summary>
	public class ChildNotFoundException : Exception
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ChildNotFoundException" /> class.
		/// </summary>
		/// <param name="message">The message.</param>
		internal ChildNotFoundException(string message) : base(message)
		{
		}
	}
}
