using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring a boolean.
	/// </summary>
	public interface IBoolResult : IResult
	{
		/// <summary>
		/// Gets the boolean value.
		/// </summary>
		bool Value { get; }
	}
}
