using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring core objects.
	/// </summary>
	public interface ICoreObjectResult<out TCoreObject> : IResult where TCoreObject : ICoreObject
	{
		/// <summary>
		/// Gets the core object.
		/// </summary>
		TCoreObject CoreObject { get; }
	}
}
