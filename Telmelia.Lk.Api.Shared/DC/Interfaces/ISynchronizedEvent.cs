namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	using Telmelia.Lk.Api.Shared.DC.Enums;

	/// <summary>
	/// Provides information about an core event caused in another thread the agent is operating in.
	/// </summary>
	public interface ISynchronizedEvent : ISynchronization
    {
		/// <summary>
		/// Gets the action that was taken.
		/// </summary>
		SynchronizedEventAction Action { get; }

		/// <summary>
		/// Gets the action key that will be used by the event manager to diffirentiate events.
		/// </summary>
		string ActionKey { get; }

		/// <summary>
		/// Gets the object the event relates to.
		/// </summary>
		SynchronizedEventObject Object { get; }

		/// <summary>
		/// Gets the GUID the event relates to.
		/// </summary>
		System.Guid ObjectGuid { get; }

		/// <summary>
		/// Gets a value indecating if the event has been handled.
		/// </summary>
		bool Handled { get; }
    }
}
