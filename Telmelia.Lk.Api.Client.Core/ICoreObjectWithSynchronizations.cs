namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Builds on plain ICoreObject; no Info is required for synchronizations.
	/// </summary>
	public interface ICoreObjectWithSynchronizations : ICoreObject
	{
		/// <summary>
		/// Gets the synchronization container.
		/// </summary>
		ISynchronizationContainer SynchronizationContainer { get; }
	}
}
