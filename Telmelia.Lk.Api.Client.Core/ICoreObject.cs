using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Contains a unique ID.
	/// </summary>
	public interface ICoreObject : INotifyingDisposable
	{
		/// <summary>
		/// Gets the unique ID.
		/// </summary>
		Guid Id { get; }
	}
}
