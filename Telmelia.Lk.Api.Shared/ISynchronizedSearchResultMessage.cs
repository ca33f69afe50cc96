/*
 * Internal search result message that adds a float match score and the matched object.
 */
namespace Telmelia.Lk.Api.Shared
{
   internal interface ISynchronizedSearchResultMessage : ISynchronizedMessage
   {
      float MatchScore { get; }

      IMatchObject MatchObject { get; }
   }
}
