namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	using System;

	/// <summary>
	/// Provides a common interface for 2-way communication between agents which operate in different threads.
	/// </summary>
	public interface ISynchronization
	{
		/// <summary>
		/// Address of the core data object the object communicates with.
		/// </summary>
		Guid CoreObjectGuid { get; }

		/// <summary>
		/// Gets the exception info if something went wrong while fulfilling the transaction.
		/// </summary>
		ISynchronizationException Exception { get; }
	}
}
