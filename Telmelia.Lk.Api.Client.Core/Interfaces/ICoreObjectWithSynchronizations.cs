namespace Telmelia.Lk.Api.Client.Core.Interfaces
{
    /// <summary>
    /// Simplifies the client access to a container of object synchronizations container.
    /// </summary>
    public interface ICoreObjectWithSynchronizations : ICoreObject
    {
        /// <summary>
        /// Simplifies the client access to a container of object synchronizations container.
        /// </summary>
        ISynchronizationContainer SynchronizationContainer { get; }
    }
}
