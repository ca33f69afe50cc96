using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring core object factory.
	/// </summary>
	public interface ICoreObjectFactoryResult : IResult
	{
		/// <summary>
		/// Factory that turns infos into core objects; see ICoreObjectFactory.
		/// </summary>
		ICoreObjectFactory CoreObjectFactory { get; }
	}
}
