namespace Telmelia.Lk.Api.Shared
{
   /// <summary>
   /// Set of well known action keys
   /// </summary>
   public static class WellKnownActionKey
   {
      /// <summary>
      /// Subscribers match these strings exactly. Being consts, they are compiled into calling
      /// assemblies, so changing a value also means rebuilding those callers.
      /// </summary>
      public static class Project
      {
         public const string CalculationChanged = "PROJECT_CALCULATION_CHANGED";
         public const string ResidualLengthsChanged = "PROJECT_RESIDUAL_LENGTHS_CHANGED";
         public const string ResidualAmountChanged = "PROJECT_RESIDUAL_AMOUNT_CHANGED";
         public const string SpecialLengthsChanged = "PROJECT_SPECIAL_LENGTHS_CHANGED";
         public const string CompoundProfilesChanged = "PROJECT_COMPOUND_PROFILES_CHANGED";
         public const string BarLengthsChanged = "PROJECT_BAR_LENGTHS_CHANGED";
         public const string FillingColorsChanged = "PROJECT_FILLING_COLORS_CHANGED";
         public const string WallConnectionsChanged = "PROJECT_WALL_CONNECTIONS_CHANGED";
         public const string GlassesChanged = "PROJECT_GLASSES_CHANGED";
         public const string PanelsChanged = "PROJECT_PANELS_CHANGED";
         public const string ProfilesChanged = "PROJECT_PROFILES_CHANGED";
         public const string AssemblyPlacesChanged = "PROJECT_ASSEMBLY_PLACES_CHANGED";
         public const string GlassMacrosChanged = "PROJECT_GLASS_MACROS_CHANGED";
         public const string CncStandardChanged = "PROJECT_CNC_STANDARD_CHANGED";
         public const string CncProfileAssignmentsChanged = "PROJECT_CNC_PROFILE_ASSIGNMENTS_CHANGED";
		 public const string AddressesChanged = "PROJECT_ADDRESSES_CHANGED";
		 /// <summary>
		 /// The string reads APPORTIONS_COSTS, which differs from the member name; compare against
		 /// this constant rather than a string built from the name.
		 /// </summary>
		 public const string ApportionCostsChanged = "PROJECT_APPORTIONS_COSTS_CHANGED";
         public const string ProjectProcessingPointsChanged = "PROJECT_PROCESSING_POINTS_CHANGED";
         public const string ProjectEstimationStateChanged = "PROJECT_ESTIMATION_STATE_CHANGED";
      }

      /// <summary>
      /// These keys use PROJECT_CENTER_ with an underscore, while the project center parameter keys
      /// use PROJECTCENTER_ without one.
      /// </summary>
      public static class ProjectCenter
      {
         public const string Renamed = "PROJECT_CENTER_RENAMED";
         public const string ChildRenamed = "PROJECT_CENTER_CHILD_RENAMED";
         public const string ParentRenamed = "PROJECT_CENTER_PARENT_RENAMED";
      }

      public static class Elevation
      {
         public const string InfoChanged = "ELEVATION_INFO_CHANGED";

         /// <summary>
         /// Raised after an element pricelist had been added into an elevation.
         /// Value param contains elevation guid.
         /// </summary>
         public const string EPDAdded = "ELEVATION_EPD_ADDED";

         /// <summary>
         /// Raised after an element pricelist has removed from an elevation.
         /// Value param contains elevation guid.
         /// </summary>
         public const string EPDRemoved = "ELEVATION_EPD_REMOVED";
      }

      public static class LoginScope
      {
         public const string LanguageConfigurationChanged = "LOGIN_SCOPE_LANGUAGE_CONFIGURATION_CHANGED";

         /// <summary>
         /// The last opened project was added to the recent project history.
         /// </summary>
         public const string ProjectHistoryChanged = "LOGIN_SCOPE_PROJECT_HISTORY_CHANGED";
      }

      /// <summary>
      /// The string has no PHASE_ prefix, so filtering by prefix would put it with the ELEVATION_
      /// keys even though it is raised in a phase.
      /// </summary>
      public static class Phase
      {
         /// <summary>
         /// An elevation has been moved into another phase.
         /// This action key will be fired inside the source phase.
         /// </summary>
         public const string ElevationMoved = "ELEVATION_MOVED";
      }
   }
}
