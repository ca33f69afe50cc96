/*
 * Wraps an error as an exception that carries an ILastErrorInfo. Every constructor chains into the
 * two-argument one, which rejects a null info. The message-only overload passes an
 * EmptyLastErrorInfo, whose strings are empty, whose Guid is Guid.Empty and whose codes are zero.
 */
using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core.Exceptions
{
	/// <summary>
	/// An internal exception that occurred during the execution of a method.
	/// </summary>
	public class ApiException : Exception
	{
		public ILastErrorInfo LastErrorInfo { get; }

		internal ApiException(string message)
			: this(message, new EmptyLastErrorInfo())
		{
		}

		/// <summary>
		/// Takes the exception message from lastErrorInfo.InternalMessage, so lastErrorInfo must be
		/// non-null for this overload.
		/// </summary>
		internal ApiException(ILastErrorInfo lastErrorInfo)
			: this(lastErrorInfo.InternalMessage, lastErrorInfo)
		{
		}

		internal ApiException(string message, ILastErrorInfo lastErrorInfo)
			: base(message)
		{
			LastErrorInfo = lastErrorInfo ?? throw new ArgumentNullException(nameof(lastErrorInfo));
		}

		internal class EmptyLastErrorInfo : ILastErrorInfo
		{
			public ExceptionCode ExceptionCode { get; }

			public string InternalMessage { get; } = string.Empty;

			public string InternalExceptionType { get; } = string.Empty;

			public string InternalStackTrace { get; } = string.Empty;

			public string InteropMethod { get; } = string.Empty;

			public string ServiceStackTrace { get; } = string.Empty;

			public string ServiceMethod { get; } = string.Empty;

			/// <summary>
			/// Unlike the other members, ClientMethod and ProjectGuid have public setters, so they
			/// can be filled in after construction.
			/// </summary>
			public string ClientMethod { get; set; } = string.Empty;

			public Guid ProjectGuid { get; set; } = Guid.Empty;

			public int Group { get; }

			public int Code { get; }

			public int ErrorType { get { return 0; } }

			public string Data { get; } = string.Empty;
		}
	}
}
