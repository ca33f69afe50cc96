// ReSharper disable InconsistentNaming
namespace Telmelia.Lk.Api.Client.Core
{
  using System;

  using Shared;
  using Shared.Contracts.Data;

  /// <summary>
  /// Read-only view over a search result message, apart from Guid. Project matches can be converted
  /// into ProjectInfo objects.
  /// </summary>
  public class SearchResult : ISynchronizedMessage
  {
    private ISynchronizedSearchResultMessage SearchResultMessage { get; }

    internal SearchResult(ISynchronizedSearchResultMessage searchResultMessage)
    {
      if (searchResultMessage == null) throw new ArgumentNullException(nameof(searchResultMessage));

      SearchResultMessage = searchResultMessage;
    }

    public Guid Guid
    {
      get { return SearchResultMessage.Guid; }
      // The setter writes through to the wrapped message, so the change is visible to anything
      // else holding that message.
      set { SearchResultMessage.Guid = value; }
    }

    public Guid CoreObjectGuid => SearchResultMessage.CoreObjectGuid;
    /// <summary>
    /// This is read from MatchObject, so a message without a match object throws
    /// NullReferenceException here.
    /// </summary>
    public CoreObjectType CoreObjectType => SearchResultMessage.MatchObject.CoreObjectType;

    public ISynchronizationException Exception => SearchResultMessage.Exception;

    public Boolean IsProjectInfo()
    {
      // Both checks are needed. A Project type tag alone does not guarantee that the object is
      // ProjectInfoData, and without that the "as" cast in AsProjectInfo would yield null.
      return SearchResultMessage.MatchObject.CoreObjectType == CoreObjectType.Project && SearchResultMessage.MatchObject is ProjectInfoData;
    }

    public ProjectInfo AsProjectInfo()
    {
      // A non-project result throws ArgumentException, so callers should check IsProjectInfo
      // first.
      if (!IsProjectInfo()) throw new ArgumentException("This is not a project search result.");

      return new ProjectInfo(SearchResultMessage.MatchObject as ProjectInfoData);
    }
  }
}
