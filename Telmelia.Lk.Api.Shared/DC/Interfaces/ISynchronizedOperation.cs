namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	using Telmelia.Lk.Api.Shared.DC.Enums;
	using System;

	/// <summary>
	/// Provides information about an synchronized operation which can be handled on the agent thread instead of the synchronization manager thread.
	/// This interface is used mainly for 2-way communication.
	/// </summary>
	public interface ISynchronizedOperation : ISynchronization
	{
		/// <summary>
		/// Address of the operation.
		/// </summary>
		Guid Guid { get; }

		/// <summary>
		/// Gets the operation status.
		/// </summary>
		SynchronizedOperationStatus Status { get; }
	}
}
