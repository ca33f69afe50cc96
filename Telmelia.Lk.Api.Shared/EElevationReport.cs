namespace Telmelia.Lk.Api.Shared
{
   /// <summary>
   /// Well known element report
   /// </summary>
   public static class WellKnownElevationReport
   {
      /// <summary>
      /// Unknown report type
      /// </summary>
      public const int Unknown = 0;

      /// <summary>
      /// Use this value to get the insertion recommendation for 
      /// joinery built-in situations.
      /// </summary>
      public const int InsertionRecommendation = 1;

      /// <summary>
      /// Report about energy distribution
      /// </summary>
      public const int EnergyLabel = 2;
   }
}
