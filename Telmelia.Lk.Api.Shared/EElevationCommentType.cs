/*
 * Integer codes for the kinds of elevation comment, from AssemblyList at 0 to MES at 7, numbered
 * without gaps.
 */
namespace Telmelia.Lk.Api.Shared
{
   public static class WellKnownElevationCommentType 
   {
      public const int AssemblyList = 0;

      public const int Calculation = 1;

      public const int Offer = 2;

      public const int Order = 3;

      public const int Delivery = 4;

      public const int CrossSection = 5;

      public const int Invoice = 6;

      public const int MES = 7;
   }
}
