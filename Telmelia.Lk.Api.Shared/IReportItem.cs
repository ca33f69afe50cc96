namespace Telmelia.Lk.Api.Shared
{
   public interface IReportItem : ITranslatedEnum<int>
   {
      /// <summary>
      /// This redeclares Id and hides the inherited one; keep both returning the same number.
      /// </summary>
      int Id { get; }

      string IconKey { get; }

      int Rank { get; }

      /// <summary>
      /// Report has been marked as favorite
      /// </summary>
      bool Favorite { get; }

      /// <summary>
      /// Report item will be displayed to the application user 
      /// </summary>
      bool Visible { get; }

      IReportCategory Category { get; }
   }
}
