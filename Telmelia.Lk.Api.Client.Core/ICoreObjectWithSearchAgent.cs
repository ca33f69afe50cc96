namespace Telmelia.Lk.Api.Client.Core
{
	/// <summary>
	/// Needs only ICoreObject; no Info is required to offer a search agent.
	/// </summary>
	public interface ICoreObjectWithSearchAgent : ICoreObject
	{
		/// <summary>
		/// Gets the search agent.
		/// </summary>
		ISearchAgent SearchAgent { get; }
	}
}
