namespace Telmelia.Lk.Api.Shared
{
   /// <summary>
   /// Well known element types
   /// </summary>
   public static class WellKnownElementType
   {
      /// <summary>
      /// Default (generic) construction
      /// </summary>
      public const int DefaultElevation = 1;

      /// <summary>
      /// Elevation calculated in KKP
      /// </summary>
      public const int KkpElevation = 4;

      /// <summary>
      /// Text element
      /// </summary>
      public const int TextElevation = 5;

      /// <summary>
      /// Library element
      /// </summary>
      public const int LibraryElevation = 6;

      /// <summary>
      /// Material element
      /// </summary>
      public const int MaterialElevation = 7;

      /// <summary>
      /// Element pricelist
      /// </summary>
      public const int GridPricelist = 8;

       /// <summary>
       /// CAD-based element
       /// </summary>
       public const int FrameworkElevation = 10;

      /// <summary>
      /// Door element
      /// </summary>
      public const int DoorElevation = 13;

      /// <summary>
      /// Hardware element
      /// </summary>
      public const int HardwareElevation = 14;

      /// <summary>
      /// Element pricelist based on CAD
      /// </summary>
      public const int ElementPricelist = 15;

      /// <summary>
      /// Window from design template
      /// </summary>
      public const int ElementTemplate = 16;

      /// <summary>
      /// Element class for all upcoming BIM elevation types
      /// </summary>
      public const int BimElevation = 17;

       /// <summary>
       /// Supplier specific BIM elevation will be handled in a dedicated manner
       /// </summary>
       public const int Solarlux = 18;

       /// <summary>
       /// Supplier specific BIM elevation will be handled in a dedicated manner
       /// </summary>
       public const int Heroal = 19;

       /// <summary>
       /// Supplier specific BIM elevation will be handled in a dedicated manner
       /// </summary>
       public const int MyWarema = 20;

       /// <summary>
       /// Supplier specific BIM elevation will be handled in a dedicated manner
       /// </summary>
       public const int Roma = 21;
   }
}
