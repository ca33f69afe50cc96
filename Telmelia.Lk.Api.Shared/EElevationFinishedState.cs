namespace Telmelia.Lk.Api.Shared
{
	/// <summary>
	/// Invalid is 0, so an int left at its default reads as Invalid. Compare states by equality,
	/// because the numbers are identifiers.
	/// </summary>
	public static class WellKnownElevationFinishedState
   {
      /// <summary>
      /// Elevation is invalid and can not be finished
      /// </summary>
      public const int Invalid = 0;

      /// <summary>
      /// Elevation is valid and can be finished
      /// </summary>
      public const int Valid = 1;

      /// <summary>
      /// Elevation is unfinished
      /// </summary>
      public const int Unfinished = 2;

      /// <summary>
      /// Elevation is being created
      /// </summary>
      public const int BeingCreated = 3;

      /// <summary>
      /// Elevation has been just created (empty)
      /// </summary>
      public const int EmptyCreated = 4;
   }
}
