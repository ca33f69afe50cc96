using System;

using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Object for transferring the unfinished operation and a window handle.
	/// </summary>
	public interface IBeginShowSynchronizedOperationResult : ISynchronizedOperationResult
	{
		/// <summary>
		/// Gets the window handle under which the synchronized operation is happening.
		/// </summary>
		IntPtr WindowHandle { get; }
	}
}
