namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	/// <summary>
	/// Provides information about an exception which can be handled using synchronzation.
	/// </summary>
	public interface ISynchronizationException
	{
        /// <summary>
        /// Gets last caught errors.
        /// </summary>
        LastErrorInfo LastErrorInfo { get; }
	}
}
