namespace Telmelia.Lk.Api.Shared.DC.Interfaces
{
	/// <summary>
	/// Provides information about a matched core object and quality of match.
	/// </summary>
	public interface ISynchronizedSearchResultMessage : ISynchronizedMessage, ISynchronization 
	{
		/// <summary>
		/// Gets the match score.
		/// </summary>
		float MatchScore { get; }

		/// <summary>
		/// Gets the matched object.
		/// </summary>
		ICoreInfoData MatchObject { get; }
	}
}
