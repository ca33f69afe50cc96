namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	using System;

	/// <summary>
	/// Provides a synchronized mesage transaction type which can be used by the synchronization manager to provide 2-way communication.
	/// </summary>
	public interface ISynchronizedMessage : ISynchronization
	{
		/// <summary>
		/// Address of the synchronized message.
		/// </summary>
		Guid Guid { get; set; }
	}
}
