/*
 * Integer codes that tell customer, project, delivery and architect addresses apart, numbered from
 * 0 to 3.
 */
namespace Telmelia.Lk.Api.Shared
{
   public static class WellKnownAddressType
   {
      public const int Customer = 0;

      public const int Project = 1;

      /// <summary>
      /// Deliverer address
      /// </summary>
      public const int Delivery = 2;

      public const int Architect = 3;
   }
}
