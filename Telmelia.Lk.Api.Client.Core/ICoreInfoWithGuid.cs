using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Marks infos that carry a Guid; not every ICoreInfo has one.
	/// </summary>
	public interface ICoreInfoWithGuid : ICoreInfo
	{
		/// <summary>
		/// Gets the Guid.
		/// </summary>
		Guid Guid { get; }
	}
}
