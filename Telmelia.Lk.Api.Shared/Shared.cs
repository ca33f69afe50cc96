/*
 * Shared identifiers for the API: string keys for login-scope settings, and integer codes for
 * elevation types, warning levels, operation status, project information keys and types, project
 * status and type, report ids by report category, text-elevation origins, and program ids for
 * login-scope and project categories. Every member is a const, so nothing is computed or held at
 * run time and no call order applies. The nested static classes only group names; the strings and
 * numbers are what get compared. Several ids repeat across groups, and many category ids are taken
 * from WellKnownReportCategories or WellKnownProgramCategories rather than written as literals.
 */
using System;

namespace Telmelia.Lk.Api.Shared
{
    // Login-scopes

    public static class WellKnownSettingKey
    {
        /// <summary>
        /// Groups login-scope setting keys by area. Each key is a flat string starting with
        /// LOGINSCOPE_, and the enclosing class name does not always appear in that string.
        /// Renaming a constant is harmless, but changing its text changes which stored setting it
        /// addresses.
        /// </summary>
        public static class LoginScope
        {
            public static class Elevation
            {
                /// <summary>
                /// Because this is a const, code compiled against it embeds the string itself. If
                /// the text changes, assemblies built earlier keep the old key until they are
                /// recompiled.
                /// </summary>
                public const String InsertElevationType = "LOGINSCOPE_INSERT_ELEVATION_TYPE";
            }

            public static class Estimation
            {
                /// <summary>
                /// The only key in Estimation. It has its own ESTIMATION_ segment and is
                /// independent of the apportion-cost keys in WellKnownProjectInformationKey.
                /// </summary>
                public const String AutomaticallyUpdateApportionCosts = "LOGINSCOPE_ESTIMATION_AUTOMATICALLY_UPDATE_APPORTION_COSTS";
            }

            public static class InputOfElements
            {
                /// <summary>
                /// Has the same member name as Thumbnail.View but a different string, so the two
                /// are separate keys.
                /// </summary>
                public const String View = "LOGINSCOPE_INPUT_OF_ELEMENTS_VIEW";
            }

            public static class Language
            {
                /// <summary>
                /// Four separate language keys. Each has its own suffix, so reading one never
                /// returns another's value.
                /// </summary>
                public const String Primary = "LOGINSCOPE_LANGUAGE_PRIMARY";
                public const String Secondary = "LOGINSCOPE_LANGUAGE_SECONDARY";
                public const String Database = "LOGINSCOPE_LANGUAGE_DATABASE";
                public const String User = "LOGINSCOPE_LANGUAGE_USER";
            }

            public static class Program
            {
                /// <summary>
                /// The string has no PROGRAM_ segment, unlike TouchscreenMode below, so keys in one
                /// group do not share a single prefix.
                /// </summary>
                public const String OpenServiceMenuWithShiftF11 = "LOGINSCOPE_SERVICE_MENU_SHIFT_F11";
                public const String TouchscreenMode = "LOGINSCOPE_PROGRAM_TOUCHSCREENMODE";
            }

            public static class Project
            {
                /// <summary>
                /// Job, offer and project numbers each have their own key, so the three uniqueness
                /// options are read and set independently.
                /// </summary>
                public const String UniqueJobNumber = "LOGINSCOPE_PROJECT_UNIQUE_JOB_NUMBER";
                public const String UniqueOfferNumber = "LOGINSCOPE_PROJECT_UNIQUE_OFFER_NUMBER";
                public const String UniqueProjectNumber = "LOGINSCOPE_PROJECT_UNIQUE_PROJECT_NUMBER";
            }

            public static class Report
            {
                /// <summary>
                /// The only key in Report.
                /// </summary>
                public const String StartInNewProcess = "LOGINSCOPE_REPORT_START_IN_NEW_PROCESS";
            }

            public static class Thumbnail
            {
                /// <summary>
                /// The string LOGINSCOPE_THUMBNAIL_VIEW differs from View.Thumbnails
                /// (LOGINSCOPE_VIEW_THUMBNAILS), so these are two distinct settings even though
                /// their names are close.
                /// </summary>
                public const String View = "LOGINSCOPE_THUMBNAIL_VIEW";
                /// <summary>
                /// Width and Height are separate keys; a caller needing both dimensions reads both.
                /// </summary>
                public const String Width = "LOGINSCOPE_THUMBNAIL_WIDTH";
                public const String Height = "LOGINSCOPE_THUMBNAIL_HEIGHT";
            }

            /// <summary>
            /// The largest key group. The first block keeps a VIEW_ segment in the string; the
            /// Show...Link keys and the later keys drop it, so the member path cannot be used to
            /// build the string.
            /// </summary>
            public static class View
            {
                public const String Thumbnails = "LOGINSCOPE_VIEW_THUMBNAILS";
                public const String ElevationComments = "LOGINSCOPE_VIEW_ELEVATION_COMMENTS";
                public const String StandardElevationDescription = "LOGINSCOPE_VIEW_STANDARD_ELEVATION_DESCRIPTION";
                public const String UValue = "LOGINSCOPE_VIEW_U_VALUE";
                public const String CreatedOn = "LOGINSCOPE_VIEW_CREATED_ON";
                public const String LastChange = "LOGINSCOPE_VIEW_LAST_CHANGE";
                public const String System = "LOGINSCOPE_VIEW_SYSTEM";
                public const String Color = "LOGINSCOPE_VIEW_COLOR";
                public const String BriefDescription = "LOGINSCOPE_VIEW_BRIEF_DESCRIPTION";
                public const String ElevationSize = "LOGINSCOPE_VIEW_ELEVATION_SIZE";
                public const String ElevationType = "LOGINSCOPE_VIEW_ELEVATION_TYPE";
                public const String ThumbnailDimensioning = "LOGINSCOPE_VIEW_THUMBNAIL_DIMENSIONING";
                public const String IftEnergyLabel = "LOGINSCOPE_VIEW_IFT_ENERGY_LABEL";
                public const String IftInsertionRecommendation = "LOGINSCOPE_VIEW_IFT_INSERTION_RECOMMENDATION";
                public const String CEData = "LOGINSCOPE_VIEW_CE_DATA";
                public const String OpenProjectOnCreate = "LOGINSCOPE_VIEW_OPEN_PROJECT_ON_CREATE";
                public const String OpenElevationOnCreate = "LOGINSCOPE_VIEW_OPEN_ELEVATION_ON_CREATE";

                /// <summary>
                /// The link keys follow a NEW_..._LINK pattern, but the middle part need not match
                /// the member name. For example, ShowNewDoorElevationLink uses DOORPACK and
                /// ShowNewGridElevationLink uses ELEMENTPRICELIST.
                /// </summary>
                public const String ShowNewPhaseLink = "LOGINSCOPE_NEW_PHASE_LINK";
                public const String ShowNewElevationLink = "LOGINSCOPE_NEW_ELEVATION_LINK";
                public const String ShowNewTextElevationLink = "LOGINSCOPE_NEW_TEXT_ELEVATION_LINK";
                public const String ShowNewHardwareElevationLink = "LOGINSCOPE_NEW_HARDWARE_ELEVATION_LINK";
                public const String ShowNewFrameworkElevationLink = "LOGINSCOPE_NEW_FRAMEWORK_ELEVATION_LINK";
                public const String ShowNewElementTemplateLink = "LOGINSCOPE_NEW_ELEMENT_TEMPLATE_LINK";
                public const String ShowNewMaterialElevationLink = "LOGINSCOPE_NEW_MATERIAL_ELEVATION_LINK";
                public const String ShowNewDoorElevationLink = "LOGINSCOPE_NEW_DOORPACK_ELEVATION_LINK";
                public const String ShowNewLibraryElevationLink = "LOGINSCOPE_NEW_LIBRARY_ELEVATION_LINK";
                public const String ShowNewGridElevationLink = "LOGINSCOPE_NEW_ELEMENTPRICELIST_ELEVATION_LINK";
                /// <summary>
                /// The last four link keys share their middle names with origins 1 to 4 in
                /// WellKnownTextElevationOrigin. Nothing in this code connects the two sets.
                /// </summary>
                public const String ShowNewSolarluxElevationLink = "LOGINSCOPE_NEW_SOLARLUX_ELEVATION_LINK";
                public const String ShowNewHeroalElevationLink = "LOGINSCOPE_NEW_HEROAL_ELEVATION_LINK";
                public const String ShowNewMyWaremaElevationLink = "LOGINSCOPE_NEW_MYWAREMA_ELEVATION_LINK";
                public const String ShowNewRomaElevationLink = "LOGINSCOPE_NEW_ROMA_ELEVATION_LINK";

                /// <summary>
                /// These three keys use a SHOW_ segment directly after the prefix, with no VIEW_.
                /// </summary>
                public const String ShowInsertionsSeparately = "LOGINSCOPE_SHOW_INSERTIONS_SEPARATELY";
                public const String ShowSegments = "LOGINSCOPE_SHOW_SEGMENTS";
                public const String ShowEpd = "LOGINSCOPE_SHOW_EPD";

                /// <summary>
                /// The Obsolete attribute has no error flag, so references still compile but
                /// produce a warning. Its string differs from the key the attribute names, so the
                /// two address different stored settings; one is not an alias for the other.
                /// </summary>
                [Obsolete("This constant is obsolete. Please use SimplyTagIsActive instead.")]
                public const String DataSafeActive = "LOGINSCOPE_DATASAFE_ACTIVE";
                public const String SimplyTagIsActive = "LOGINSCOPE_SIMPLYTAG_IS_ACTIVE";

                /// <summary>
                /// Calculation and offer prices have separate keys. The offer-text keys that follow
                /// are also independent flags.
                /// </summary>
                public const String CalculationPrice = "LOGINSCOPE_CALCULATION_PRICE";
                public const String OfferPrice = "LOGINSCOPE_OFFER_PRICE";
                public const String OfferTextsContinuously = "LOGINSCOPE_OFFER_TEXTS_CONTINUOUSLY";
                public const String OfferTextWithPrices = "LOGINSCOPE_OFFER_TEXT_WITH_PRICES";
                public const String PosOfferText = "LOGINSCOPE_POS_OFFER_TEXT";
                /// <summary>
                /// The string uses DOOR_PACKAGES with an underscore, while ShowNewDoorElevationLink
                /// uses DOORPACK. Match each string exactly as written.
                /// </summary>
                public const String ShowDoorpackages = "LOGINSCOPE_SHOW_DOOR_PACKAGES";
            }
        }
    }

    // ==================== ERRORS ====================

    internal static class WellKnownErrorType
    {
        /// <summary>
        /// Internal, unlike the other tables here, so these codes are visible only inside this
        /// assembly. Zero is Unknown, which is also the default of an unset Int32.
        /// </summary>
        public const Int32 Unknown = 0;
        public const Int32 ChildNotFound = 1;
        public const Int32 CoreObjectDispose = 2;
    }

    /// <summary>
    /// These are Int32 constants, not an enum, so any integer passes the type check and unlisted
    /// values are not rejected here. Unknown is 0, so a field that was never assigned reads as
    /// Unknown.
    /// </summary>
    public static class WellKnownElevationType
    {
        /// <summary>
        /// Codes run from 0 to 8 with no gaps.
        /// </summary>
        public const Int32 Unknown = 0;
        public const Int32 Standard = 1;
        public const Int32 Text = 2;
        public const Int32 ElementPricelist = 3;
        public const Int32 Material = 4;
        public const Int32 Insertion = 5;
        public const Int32 BaseElement = 6;
        public const Int32 Segment = 7;
        public const Int32 Layer = 8;
    }

    /// <summary>
    /// Values rise from None (0) to Critical (2). For example, a test such as level &gt;=
    /// Information would match both 1 and 2.
    /// </summary>
    public static class WellKnownElevationWarningLevel
    {
        public const Int32 None = 0;
        public const Int32 Information = 1;
        public const Int32 Critical = 2;
    }

    /// <summary>
    /// Started is 0, the Int32 default, so a status that was never set reads as Started rather than
    /// as a finished state. Canceled, Completed, Failed and Exception are 1 to 4.
    /// </summary>
    public static class WellKnownSynchronizedOperationStatus
    {
        public const Int32 Started = 0;
        public const Int32 Canceled = 1;
        public const Int32 Completed = 2;
        public const Int32 Failed = 3;
        public const Int32 Exception = 4;
    }

    /// <summary>
    /// String keys that use the PROJECT_INFORMATION_KEY_ prefix, with one exception
    /// (ProjectCommentId). They are matched as exact text.
    /// </summary>
    public static class WellKnownProjectInformationKey
    {
        public const String Color = "PROJECT_INFORMATION_KEY_COLOR";
        public const String ColorRgb = "PROJECT_INFORMATION_KEY_COLOR_RGB";
        public const String Quantity = "PROJECT_INFORMATION_KEY_QUANTITY";
        public const String Description = "PROJECT_INFORMATION_KEY_DESCRIPTION";
        public const String Id = "PROJECT_INFORMATION_KEY_ID";
        public const String Key = "PROJECT_INFORMATION_KEY_KEY";
        public const String Name = "PROJECT_INFORMATION_KEY_NAME";
        public const String TextRtf = "PROJECT_INFORMATION_KEY_TEXT_RTF";
        public const String FillingName = "PROJECT_INFORMATION_KEY_FILLING_NAME";
        public const String SpecialGlassInside = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_INSIDE";
        public const String SpecialGlassOutside = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_OUTSIDE";
        public const String SpecialGlassCentre = "PROJECT_INFORMATION_KEY_SPECIAL_GLASS_CENTRE";
        public const String Strength = "PROJECT_INFORMATION_KEY_STRENGTH";
        public const String Typ = "PROJECT_INFORMATION_KEY_TYP";
        public const String SawName = "PROJECT_INFORMATION_KEY_SAW_NAME";
        public const String CncName = "PROJECT_INFORMATION_KEY_CNC_NAME";
        public const String ProcessingPoint = "PROJECT_INFORMATION_KEY_PROCESSING_POINT";
        public const String Config = "PROJECT_INFORMATION_KEY_CONFIG";
        public const String GlasMacro = "PROJECT_INFORMATION_KEY_GLAS_MACRO";
        public const String Excludes = "PROJECT_INFORMATION_KEY_EXCLUDES";
        /// <summary>
        /// ApportioncostPrice and ApportioncostTotalPrice are separate keys. The unit key for the
        /// same group appears further down, after ProjectCommentId.
        /// </summary>
        public const String ApportioncostPrice = "PROJECT_INFORMATION_KEY_APPORTIONCOST_PRICE";
        public const String ApportioncostTotalPrice = "PROJECT_INFORMATION_KEY_APPORTIONCOST_TOTAL_PRICE";
        /// <summary>
        /// The only key here with the PROJECT_PROGRAM_ prefix. Code that filters keys by the
        /// PROJECT_INFORMATION_KEY_ prefix would not pick it up.
        /// </summary>
        public const String ProjectCommentId = "PROJECT_PROGRAM_PROJECT_COMMENT_ID";
        public const String ApportioncostUnit = "PROJECT_INFORMATION_KEY_APPORTIONCOST_UNIT";
    }

    /// <summary>
    /// Type codes run from 0 to 19 with no gaps, and Unknown is 0. These are not program ids:
    /// ResidualLengths is 3 here but 10144 in WellKnownProjectPrograms.ItemOptions.
    /// </summary>
    public static class WellKnownProjectInformationType
    {
        public const Int32 Unknown = 0;
        public const Int32 Glasses = 1;
        public const Int32 Panels = 2;
        public const Int32 ResidualLengths = 3;
        public const Int32 SpecialLengths = 4;
        public const Int32 CompoundProfiles = 5;
        public const Int32 ResidualAmount = 6;
        public const Int32 CncExcludes = 7;
        public const Int32 CncStandard = 8;
        public const Int32 Profiles = 9;
        public const Int32 CncProfileAssignments = 10;
        public const Int32 CncProfileExceptions = 11;
        public const Int32 ApportionCosts = 12;
        public const Int32 GlassMacros = 13;
        public const Int32 BarLength = 14;
        public const Int32 BarLengthsGroups = 15;
        public const Int32 FillingColors = 16;
        public const Int32 AssemblyPlaces = 17;
        public const Int32 WallConnections = 18;
        public const Int32 Comment = 19;
    }

    public static class WellKnownProjectStatus
    {
        /// <summary>
        /// NotSupported is 0, so an unset status reads as NotSupported. The remaining states are 1
        /// to 3.
        /// </summary>
        public const Int32 NotSupported = 0;
        public const Int32 Planning = 1;
        public const Int32 Production = 2;
        public const Int32 Completed = 3;
    }

    public static class WellKnownProjectType
    {
        /// <summary>
        /// Project is 0, the Int32 default, so an unassigned type reads as Project.
        /// </summary>
        public const Int32 Project = 0;
        public const Int32 FabricationLot = 1;
        public const Int32 ResellerOrder = 2;
    }

    /// <summary>
    /// Each nested class pairs a CategoryId taken from WellKnownReportCategories with report ids in
    /// that category. Ids include negatives such as -150 and large values such as 10000012, so
    /// neither sign nor size marks an invalid report.
    /// </summary>
    public static class WellKnownReports
    {
        public static class Cnc
        {
            /// <summary>
            /// Const values taken from another class are fixed at compile time. If
            /// WellKnownReportCategories changes, assemblies using this value must be rebuilt.
            /// </summary>
            public const Int32 CategoryId = WellKnownReportCategories.Cnc;

            /// <summary>
            /// The two ids differ in digit count (1000000 and 10000007). Compare them exactly; they
            /// do not form a range.
            /// </summary>
            public const Int32 CncExport = 1000000;
            public const Int32 MesExport = 10000007;
        }

        public static class Delivery
        {
            public const Int32 CategoryId = WellKnownReportCategories.Delivery;

            /// <summary>
            /// Small ids (4 and 55) sit in the same group as the eight-digit ids 10000009 to
            /// 10000012. Group membership comes from the enclosing class, not from the value.
            /// </summary>
            public const Int32 ErpExport = 4;
            public const Int32 CadProjectPlan = 10000009;
            public const Int32 CadAssemblyList = 10000010;
            public const Int32 CadBarDrawings = 10000011;
            public const Int32 CadShapedGlass = 10000012;
            public const Int32 ErpPricesExport = 55;
        }

        public static class Estimations
        {
            public const Int32 CategoryId = WellKnownReportCategories.Estimation;

            /// <summary>
            /// All three ids in this group are negative: -150, -175 and -178.
            /// </summary>
            public const Int32 Estimation = -150;
            public const Int32 UValue = -175;
            public const Int32 UValueExcelExport = -178;
        }

        public static class Fabrication
        {
            public const Int32 CategoryId = WellKnownReportCategories.Fabrication;

            /// <summary>
            /// ProjectPlan is 41, positive, while the other two ids here are negative. The number
            /// 41 is also General.CrossSection in WellKnownProjectPrograms, so a bare 41 is
            /// ambiguous without knowing which table it came from.
            /// </summary>
            public const Int32 ProjectPlan = 41;
            public const Int32 CutOptimization = -22;
            public const Int32 AssemblyList = -218;
        }

        public static class Order
        {
            public const Int32 CategoryId = WellKnownReportCategories.Order;

            /// <summary>
            /// The only report id in Order, and it is negative.
            /// </summary>
            public const Int32 GlassPanelOrder = -258;
        }

        public static class QuotationInvoice
        {
            /// <summary>
            /// QuotationInvoice has only a CategoryId and no report ids.
            /// </summary>
            public const Int32 CategoryId = WellKnownReportCategories.QuotationInvoice;
        }
    }

    public static class WellKnownTextElevationOrigin
    {
        /// <summary>
        /// Undefined is 0. Origins 1 to 4 match, by name, the last four link keys in
        /// WellKnownSettingKey.LoginScope.View.
        /// </summary>
        public const Int32 Undefined = 0;
        public const Int32 SolarLux = 1;
        public const Int32 Heroal = 2;
        public const Int32 MyWarema = 3;
        public const Int32 Roma = 4;
    }

    /// <summary>
    /// Each nested class pairs a category id with program ids. Most category ids come from
    /// WellKnownProgramCategories.LoginScope, but Cnc and CompanyPreferences use the literals 7 and
    /// 15.
    /// </summary>
    public static class WellKnownLoginPrograms
    {
        public static class Bim
        {
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Bim;

            /// <summary>
            /// The three database ids 116 to 118 are consecutive. The upload-container id 191 below
            /// is separate from them.
            /// </summary>
            public const Int32 CreateDatabaseBim = 116;
            public const Int32 EditDatabaseDefinitionBim = 117;
            public const Int32 CreateDatabaseDefinitionBim = 118;

            public const Int32 CreateBIMUploadContainer = 191;
        }

        public static class Cnc
        {
            /// <summary>
            /// A literal 7 rather than a reference to WellKnownProgramCategories. A change made in
            /// that class will not reach this value.
            /// </summary>
            public const Int32 CategoryId = 7;

            public const Int32 Machining = 935;
            public const Int32 Groups = 936;
            public const Int32 Substitutions = 10039;
            public const Int32 ClampingPositions = 949;
            public const Int32 OperationalStandard = 952;
            public const Int32 MachinesAndWorkspaces = 1004;
        }

        public static class CompanyPreferences
        {
            /// <summary>
            /// A literal 15, not taken from WellKnownProgramCategories.
            /// </summary>
            public const Int32 CategoryId = 15;

            public const Int32 Other = 10221;
            public const Int32 Fillings = 10222;
            public const Int32 SystemPreferences = 10223;
        }

        public static class Erp
        {
            /// <summary>
            /// Erp has only a CategoryId and no program ids.
            /// </summary>
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Erp;
        }

        public static class Excel
        {
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Excel;
            /// <summary>
            /// Most ids here are three-digit values in the 900s, but HardwareOrderExcel and
            /// AccessoryOrderExcel are 20978 and 20979, and InvoiceExcel is 10027. Match each one
            /// exactly.
            /// </summary>
            public const Int32 EstimationExcel = 969;
            public const Int32 GlassEstimationExcel = 970;
            public const Int32 ProfileOrderExcel = 971;
            public const Int32 CuttingListExcel = 973;
            public const Int32 HardwareOrderExcel = 20978;
            public const Int32 AccessoryOrderExcel = 20979;
            public const Int32 GasketFramesExcel = 981;
            public const Int32 MaterialAnalysisExcel = 982;
            public const Int32 GlassOrderExcel = 1000;
            public const Int32 InvoiceExcel = 10027;
        }

        public static class GlobalPreferences
        {
            /// <summary>
            /// Several ids here equal those in WellKnownProjectPrograms.Preferences: 28 matches
            /// Statics, 10147 Surfaces, 10148 FillingColors, 10171 OtherPreferences and 10193
            /// CeData. The value 959 also equals UserDatabase.SeriesSpecifications.
            /// </summary>
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.GlobalPreferences;

            public const Int32 StaticGlSp = 28;
            public const Int32 SeriesSpecificationsGlSp = 959;
            public const Int32 SurfacesGlSp = 10147;
            public const Int32 FillingsGlSp = 10148;
            public const Int32 MiscellaneousGlSp = 10171;
            public const Int32 LevyCostsGlSp = 10172;
            public const Int32 CeDataGlSp = 10193;
        }

        public static class Interfaces
        {
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Interfaces;

            public const Int32 InterfaceFile = 723;
            public const Int32 Addresses = 968;
            public const Int32 Erplus = 985;
            public const Int32 Promet = 986;
            public const Int32 KometCsv = 987;
            public const Int32 Gaeb2000 = 989;
            /// <summary>
            /// The four transfer-file ids are 990, 991, 998 and 999. They are not consecutive, so
            /// they cannot be computed from an index.
            /// </summary>
            public const Int32 TransferFile1 = 990;
            public const Int32 TransferFile2 = 991;
            public const Int32 BmeCat = 996;
            public const Int32 Esco24 = 997;
            public const Int32 TransferFile3 = 998;
            public const Int32 TransferFile4 = 999;
            public const Int32 Peneder = 1001;
            public const Int32 Eos = 10078;
        }

        public static class KfmExport
        {
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.KfmExport;

            /// <summary>
            /// The nine export ids run consecutively from 1110020 to 1110028.
            /// </summary>
            public const Int32 AllArticlesCsv = 1110020;
            public const Int32 ArticlesWithoutPriceCsv = 1110021;
            public const Int32 AllArticlesTxt = 1110022;
            public const Int32 ArticlesWithoutPriceTxt = 1110023;
            public const Int32 AsTextFileFixedColumnWidth = 1110024;
            public const Int32 AsXmlFile = 1110025;
            public const Int32 ExportDrawing = 1110026;
            public const Int32 AsXlsxOrXlsFile = 1110027;
            public const Int32 AsAccessDatabase = 1110028;
        }

        public static class ProfileAndCurtainWallExport
        {
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.ProfileAndCurtainWallExport;

            /// <summary>
            /// These four ids run from 1110015 to 1110018, just below the 1110020 block in the
            /// previous group.
            /// </summary>
            public const Int32 ProfileCombinationWithGlazing = 1110015;
            public const Int32 CurtainWallCombinationWithGlazing = 1110016;
            public const Int32 DetermineConnectorsForMultipleTransoms = 1110017;
            public const Int32 OpenProfileDrawing = 1110018;
        }

        public static class Programs
        {
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Programs;

            /// <summary>
            /// The ids are not sorted: 103 and 104 are followed by 334, then 110.
            /// </summary>
            public const Int32 Cad = 103;
            public const Int32 StaticPreDimensioning = 104;
            public const Int32 WordProcessor = 334;
            public const Int32 Optimization2D = 110;
            public const Int32 AddressDatabase = 112;
            public const Int32 ElevationLibrary = 995;
            public const Int32 ElementPricelist = 10168;
            public const Int32 GridPriceList = 101;
            public const Int32 PrintoutPreviewV7 = 1110040;
        }

        public static class Service
        {
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Service;

            public const Int32 CadExplorer = 364;
            public const Int32 RemoveDatabases = 365;
            public const Int32 ExportDatabase = 374;
            public const Int32 ImportDatabase = 956;
            public const Int32 RemoteSupport = 980;
            public const Int32 BackupDatabase = 992;
            public const Int32 RestoreDatabase = 1002;
            public const Int32 OpenProgramFolder = 10009;
            public const Int32 ExportDatabaseAndCad = 10011;
            public const Int32 RepairDatabase = 10077;
            public const Int32 RawProjectExport = 10120;
            public const Int32 Update = 10130;
            public const Int32 Newsletter = 10131;
            public const Int32 DeleteLckFiles = 10211;
            public const Int32 RepairFabricationLot = 10219;

            /// <summary>
            /// The value 1110012 is also WellKnownProjectPrograms.General.ServiceMenu, so one id
            /// appears in both the login-scope and project tables.
            /// </summary>
            public const Int32 ServiceMenu = 1110012;
            public const Int32 Info = 1110013;
            public const Int32 Help = 1110014;
            public const Int32 ScoreMeasurement = 1110019;
            public const Int32 DetermineInvalidProjects = 1110029;
            public const Int32 CorrectInvalidProjectDates = 1110030;
            public const Int32 EnableAdditionalServicePrograms = 1110031;
        }

        public static class Settings
        {
            /// <summary>
            /// The values are not in numeric order; for example, DatabasePath 900 comes after 974.
            /// </summary>
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.Settings;

            /// <summary>
            /// CrossSection is 115 here but 41 in WellKnownProjectPrograms.General. The same name
            /// does not mean the same id.
            /// </summary>
            public const Int32 CrossSection = 115;
            public const Int32 Letterhead = 332;
            public const Int32 PrinterDefaults = 333;
            public const Int32 ForeignCurrencies = 336;
            public const Int32 User = 338;
            public const Int32 Additional = 339;
            public const Int32 OptimizationTags = 344;
            public const Int32 InputOfElements = 346;
            public const Int32 AddressTags = 375;
            public const Int32 Internet = 963;
            public const Int32 MaterialDisplay = 974;
            public const Int32 DatabasePath = 900;
            public const Int32 ProjectCenter = 994;
            public const Int32 Margins = 10010;
            public const Int32 PositionTags = 10035;
            public const Int32 Languages = 10045;
            /// <summary>
            /// The value 10100 is also WellKnownProjectPrograms.Preferences.ReportSettings.
            /// </summary>
            public const Int32 Report = 10100;
            public const Int32 Quotation = 10129;
            public const Int32 DxfExport = 10133;
            public const Int32 Baz = 10136;
            public const Int32 Optimization = 10141;
            public const Int32 ProjectVariables = 10149;
            public const Int32 Order = 10161;
            /// <summary>
            /// The value 10220 is also WellKnownProjectPrograms.General.WinIsoCrossSection, so
            /// 10220 alone does not identify the program.
            /// </summary>
            public const Int32 OpenReport = 10220;
            public const Int32 LogiKalMes = 1110007;
            public const Int32 SignOnService = 1110010;
            public const Int32 OpenCadElevation = 11100368;
        }

        public static class SystemDatabase
        {
            /// <summary>
            /// Many ids here have the same value in UserDatabase, such as Manufacturer 300,
            /// ArticleData 301, SeriesData 304, and most of the hardware block from Packages 10036
            /// onward. Only the enclosing class, or its CategoryId, tells them apart.
            /// </summary>
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.SystemDatabase;

            public const Int32 DataBaseCad = 10135;
            public const Int32 Manufacturer = 300;
            public const Int32 ArticleData = 301;
            public const Int32 SeriesData = 304;
            public const Int32 GlazingBeadList = 305;
            public const Int32 AutomaticGlazingBeads = 10072;
            public const Int32 ProfileData = 10300;
            public const Int32 GluedOnBar = 10056;
            public const Int32 CeDataForeignFitting = 10189;
            public const Int32 GasketFrame = 366;
            public const Int32 FlyScreen = 10073;
            /// <summary>
            /// GlassArticles is 10164. Glass, further down, is 10165, which is also
            /// WellKnownProjectPrograms.ProjectItems.GlassMacros.
            /// </summary>
            public const Int32 GlassArticles = 10164;
            public const Int32 AuxiliaryProfiles = 977;
            public const Int32 AuxiliaryArticles = 10210;
            public const Int32 DummyArticles = 10212;
            public const Int32 Slats = 978;
            public const Int32 Ventilation = 10070;
            public const Int32 VentilationElement = 979;
            public const Int32 ProfileSections = 940;
            public const Int32 Shutters = 10061;
            public const Int32 SearchAndReplace = 10106;
            /// <summary>
            /// WallConnection is 10058 here but 10051 in UserDatabase, although the member names
            /// match.
            /// </summary>
            public const Int32 WallConnection = 10058;
            public const Int32 FrameworkElevation = 10059;
            public const Int32 WingCharts = 10196;

            /// <summary>
            /// This hardware block uses the same values as the matching members in UserDatabase.
            /// WindowFittingsSet 308 appears there as WindowFitting.
            /// </summary>
            public const Int32 WindowFittingsSet = 308;
            public const Int32 ChainDrive = 10066;
            public const Int32 ConsoleSets = 10068;
            public const Int32 WindowHandles = 10301;
            public const Int32 Gearbox = 10302;
            public const Int32 Packages = 10036;
            public const Int32 Hinge = 10001;
            public const Int32 HingeFixing = 10004;
            public const Int32 HingeRetainer = 10038;
            public const Int32 Lock = 10005;
            public const Int32 StrikingPlate = 10013;
            public const Int32 ElectricOpener = 10064;
            public const Int32 CatchGuide = 10057;
            public const Int32 CableInsert = 10065;
            public const Int32 SecurityClipOperator = 10029;
            public const Int32 BoltSwitchingContact = 10213;
            public const Int32 Releaser = 10028;
            public const Int32 List = 10024;
            public const Int32 Track = 10025;
            public const Int32 LockTop = 10016;
            public const Int32 LockBottom = 10060;
            public const Int32 ShootBoltLock = 10026;
            public const Int32 CornerDrive = 10023;
            public const Int32 ElectricControlUnit = 10074;
            public const Int32 Handle = 10015;
            public const Int32 LongEscutcheonPlate = 10054;
            public const Int32 Cover = 10200;
            public const Int32 SquareBolt = 10002;
            public const Int32 HandleAperture = 10184;
            public const Int32 HandleRosette = 10185;
            public const Int32 PushHandle = 10018;
            public const Int32 FixingLists = 10032;
            public const Int32 PushHandleFixing = 10033;
            public const Int32 CylinderEscutcheonPlate = 10017;
            public const Int32 Cylinder = 10003;
            public const Int32 AutomaticBottomGasket = 10188;
            public const Int32 BottomGasketList = 10187;
            public const Int32 WindowFittingPart = 10197;
            public const Int32 DoorCloser = 10037;
            public const Int32 RebateVentilationFitting = 10067;
            public const Int32 MagneticContacts = 10080;
            public const Int32 CableOutlet = 10083;
            public const Int32 DrillProtection = 10085;
            public const Int32 InactiveDoorHardware = 10128;
            public const Int32 PushingFlap = 10214;
            public const Int32 CounterpartPushingFlap = 10215;

            /// <summary>
            /// QuantityPriceList 958 has no counterpart in UserDatabase. The other members of this
            /// block do appear there with the same values.
            /// </summary>
            public const Int32 AlternativeArticles = 953;
            public const Int32 QuantityPriceList = 958;
            public const Int32 BulkArticles = 957;
            public const Int32 ProfileGroups = 10137;
            public const Int32 Seal = 10119;
            public const Int32 Fitting = 309;
            public const Int32 Glass = 10165;
            public const Int32 AdditionalArticle = 341;

            public const Int32 ArticleImport = 10040;
            /// <summary>
            /// SeriesImport 962 has the same value as UserDatabase.RecordImport, and SeriesExport
            /// is the neighbouring value 961.
            /// </summary>
            public const Int32 SeriesImport = 962;
            public const Int32 SeriesExport = 961;
            public const Int32 ArticleExportCsv = 965;

            public const Int32 MaterialDetection = 10047;
            public const Int32 ConvertDatabase = 10108;

            public const Int32 AssignDrawings = 315;
            public const Int32 DoorPackages = 10162;
            public const Int32 CheckDoorPackages = 10150;

            public const Int32 Translations = 943;
            public const Int32 Variations = 10163;
            public const Int32 ConvertOcDtoOcz = 10169;
            public const Int32 ArticleHints = 10176;
            public const Int32 DeliveryLengths = 10186;
            public const Int32 Evaluations = 10216;

            /// <summary>
            /// FireProtectionGlass is 319 here but 317 in UserDatabase, so the name does not decide
            /// the value.
            /// </summary>
            public const Int32 FireProtectionGlass = 319;

            public const Int32 ArticleListConverter = 10117;
        }

        public static class UserDatabase
        {
            /// <summary>
            /// Mirrors much of SystemDatabase with the same values, plus entries found only here,
            /// such as glass types, calculation data and copy tools.
            /// </summary>
            public const Int32 CategoryId = WellKnownProgramCategories.LoginScope.UserDatabase;

            public const Int32 FittingSelection = 10081;
            public const Int32 Manufacturer = 300;
            public const Int32 Supplier = 10052;
            public const Int32 ArticleData = 301;
            public const Int32 SystemArticles = 367;
            public const Int32 ReactivatingArticles = 10199;
            public const Int32 SeriesData = 304;
            public const Int32 WindowFitting = 308;
            public const Int32 AutomaticGlazingBeads = 10072;
            public const Int32 BottomEnd = 310;
            /// <summary>
            /// WallConnection is 10051 here, while SystemDatabase.WallConnection is 10058.
            /// </summary>
            public const Int32 WallConnection = 10051;
            public const Int32 MaterialPackage = 10050;
            public const Int32 WoodenScantling = 10063;
            /// <summary>
            /// VentilationElements 979 has the same value as SystemDatabase.VentilationElement,
            /// despite the plural name.
            /// </summary>
            public const Int32 VentilationElements = 979;
            public const Int32 Slats = 978;
            public const Int32 Shutters = 10061;
            public const Int32 PvcSteels = 10126;
            public const Int32 FlyScreen = 10073;
            public const Int32 CalculateUValue = 10972;

            public const Int32 Packages = 10036;
            public const Int32 Hinge = 10001;
            public const Int32 HingeFixing = 10004;
            public const Int32 HingeRetainer = 10038;
            public const Int32 Lock = 10005;
            public const Int32 StrikingPlate = 10013;
            public const Int32 ElectricOpener = 10064;
            public const Int32 CatchGuide = 10057;
            public const Int32 CableInsert = 10065;
            public const Int32 SecurityClipOperator = 10029;
            public const Int32 BoltSwitchingContact = 10213;
            public const Int32 Releaser = 10028;
            public const Int32 List = 10024;
            public const Int32 Track = 10025;
            public const Int32 LockTop = 10016;
            public const Int32 LockBottom = 10060;
            public const Int32 ShootBoltLock = 10026;
            public const Int32 CornerDrive = 10023;
            public const Int32 ElectricControlUnit = 10074;
            public const Int32 Handle = 10015;
            public const Int32 LongEscutcheonPlate = 10054;
            public const Int32 Cover = 10200;
            public const Int32 SquareBolt = 10002;
            public const Int32 PushHandle = 10018;
            public const Int32 FixingLists = 10032;
            public const Int32 PushHandleFixing = 10033;
            public const Int32 CylinderEscutcheonPlate = 10017;
            public const Int32 Cylinder = 10003;
            public const Int32 AutomaticBottomGasket = 10188;
            public const Int32 BottomGasketList = 10187;
            public const Int32 WindowFittingPart = 10197;
            public const Int32 DoorCloser = 10037;
            public const Int32 RebateVentilationFitting = 10067;
            public const Int32 MagneticContacts = 10080;
            public const Int32 InactiveDoorHardware = 10128;
            public const Int32 PushingFlap = 10214;
            public const Int32 CounterpartPushingFlap = 10215;

            public const Int32 AlternativeArticles = 953;
            public const Int32 BulkArticles = 957;
            public const Int32 ProfileGroups = 10137;
            public const Int32 Seal = 10119;
            public const Int32 Fitting = 309;
            public const Int32 AdditionalArticle = 341;

            /// <summary>
            /// These glass-type ids (311 to 314, 317, 355, 370, 10042 and others) do not appear in
            /// SystemDatabase.
            /// </summary>
            public const Int32 FunctionalGlass = 311;
            public const Int32 InsulatingGlass = 312;
            public const Int32 SingleGlazing = 10042;
            public const Int32 FireProtectionGlass = 317;
            public const Int32 Panels = 313;
            public const Int32 ModelWindowPanes = 314;
            public const Int32 BarsInGlass = 355;
            public const Int32 GluedOnBar = 10056;
            public const Int32 BarsTemplates = 10125;
            public const Int32 DoorPanels = 370;

            public const Int32 PieceLists = 946;
            public const Int32 SeriesSpecifications = 959;
            /// <summary>
            /// The value 107 is also WellKnownProjectPrograms.General.ProjectCalculationData.
            /// </summary>
            public const Int32 CalculationData = 107;
            /// <summary>
            /// VatRates is the six-digit value 102000.
            /// </summary>
            public const Int32 VatRates = 102000;
            public const Int32 WorkingHours = 337;

            /// <summary>
            /// Fillings 10191 and Surfaces 10192 differ from the 10148 and 10147 used in
            /// GlobalPreferences.
            /// </summary>
            public const Int32 Fillings = 10191;
            public const Int32 Surfaces = 10192;


            public const Int32 ChainDrive = 10066;
            public const Int32 ConsoleSets = 10068;
            public const Int32 Substructure = 975;
            public const Int32 WoodenProfiles = 976;
            public const Int32 ProfileSections = 940;
            public const Int32 ProfileFixedLengths = 10124;
            public const Int32 CurvedProfiles = 316;

            /// <summary>
            /// RecordImport is 962, the same value as SystemDatabase.SeriesImport.
            /// </summary>
            public const Int32 RecordImport = 962;
            public const Int32 ArticleImport = 10040;

            public const Int32 DataNormOutput = 373;

            public const Int32 MobileCeExport = 1110011;

            public const Int32 CopySeriesContent = 966;
            public const Int32 CopyDoorFittings = 10069;
            public const Int32 CopyBazData = 10071;
            public const Int32 AssignDrawings = 315;
            public const Int32 CheckDrawings = 10031;
            public const Int32 DontUpdateEntry = 10062;
            public const Int32 Translations = 943;
            public const Int32 FavoriteFittings = 10175;
            public const Int32 CableOutlet = 10083;
        }
    }

    /// <summary>
    /// Same pairing of category id and program ids as WellKnownLoginPrograms, for programs that run
    /// against a project. Category ids come from WellKnownProgramCategories.Project, except
    /// ElevationTag, which uses a literal.
    /// </summary>
    public static class WellKnownProjectPrograms
    {
        public static class Cnc
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.Cnc;

            public const Int32 Standard = 10142;
            public const Int32 ProfileAssignments = 10143;
        }

        public static class CncDatabase
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.CncDatabase;

            public const Int32 Machining = 10194;
            public const Int32 Groups = 10195;
        }

        /// <summary>
        /// The class itself is marked Obsolete, so any reference to its members compiles with a
        /// warning.
        /// </summary>
        [Obsolete("Datasafe category has been replaced by ElevationTag category.")]
        public static class Datasafe
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.Datasafe;

            /// <summary>
            /// The value 10305 equals ElevationTag.UploadToSimplyTag, so a stored 10305 matches
            /// both the old and new constants.
            /// </summary>
            [Obsolete("UploadToDatasafe has been replaced by ElevationTag.UploadToSimplyTag.")]
            public const Int32 UploadToDatasafe = 10305;


        }


        public static class ElevationTag
        {
            /// <summary>
            /// A literal 9, not taken from WellKnownProgramCategories.Project. The obsolete
            /// Datasafe group above takes its category id from that class.
            /// </summary>
            public const Int32 CategoryId = 9;

            public const Int32 UploadToSimplyTag = 10305;

            /// <summary>
            /// Uses 10308. The EPD export below uses 10306, which lies between the two ids in this
            /// group.
            /// </summary>
            public const Int32 UploadToSchuecoIoF = 10308;

        }

        /// <summary>
        /// EPD = Environmental Product Declaration
        /// </summary>
        public static class Epd
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.Epd;

            public const Int32 EpdExport = 10306;
        }

        public static class General
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.General;

            /// <summary>
            /// CrossSection is 41 here, while WellKnownLoginPrograms.Settings.CrossSection is 115.
            /// The report id Fabrication.ProjectPlan is also 41.
            /// </summary>
            public const Int32 CrossSection = 41;
            public const Int32 ApportionCosts = 42;
            public const Int32 ProjectCalculationData = 107;
            public const Int32 FabricationLotAssignment = 10198;
            public const Int32 OpenProjectFolder = 10034;

            public const Int32 ServiceMenu = 1110012;
            /// <summary>
            /// The value 10220 is also WellKnownLoginPrograms.Settings.OpenReport.
            /// </summary>
            public const Int32 WinIsoCrossSection = 10220;

            public const Int32 AssemblyPlaces = 10203;
            public const Int32 ProjectPreferences = 10107;

            public const Int32 ProjectAdditionalArticleMacros = 10201;
        }

        public static class ItemOptions
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.ItemOptions;

            /// <summary>
            /// The ids are not in order: ResidualAmount 10167 sits between 10144 and 10145, and
            /// BarLength is 10166.
            /// </summary>
            public const Int32 ResidualLengths = 10144;
            public const Int32 ResidualAmount = 10167;
            public const Int32 SpecialLengths = 10145;
            public const Int32 CompoundProfiles = 10146;
            public const Int32 BarLength = 10166;
        }

        public static class Preferences
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.Preferences;

            /// <summary>
            /// Most ids here repeat GlobalPreferences or Settings values in WellKnownLoginPrograms;
            /// for example, ReportSettings 10100 equals Settings.Report. Material, Compound and
            /// Gasket (10217, 10218, 10224) appear only here.
            /// </summary>
            public const Int32 ReportSettings = 10100;
            public const Int32 SystemPreferences = 10140;
            public const Int32 Statics = 28;
            public const Int32 Surfaces = 10147;
            public const Int32 Material = 10217;
            public const Int32 Compound = 10218;
            public const Int32 Gasket = 10224;
            public const Int32 FillingColors = 10148;
            public const Int32 CeData = 10193;
            public const Int32 OtherPreferences = 10171;
        }

        public static class ProjectItems
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.ProjectItems;

            /// <summary>
            /// ProjectHeader is 40 and ProjectComment is 1110032. The information key for project
            /// comments is separate, in WellKnownProjectInformationKey.
            /// </summary>
            public const Int32 ProjectHeader = 40;
            public const Int32 ProjectComment = 1110032;
            public const Int32 Glasses = 10103;
            public const Int32 Panels = 10104;
            public const Int32 Profiles = 10102;
            public const Int32 ProjectFittingsCompilation = 10177;
            public const Int32 WallConnections = 10204;
            /// <summary>
            /// The value 10165 is also WellKnownLoginPrograms.SystemDatabase.Glass.
            /// </summary>
            public const Int32 GlassMacros = 10165;
            public const Int32 SchuecoRtp = 1110051;
        }

        public static class Service
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.Service;

            /// <summary>
            /// The only program id in Service.
            /// </summary>
            public const Int32 DeleteElevationHistory = 94;
        }

        public static class SmartMeasure
        {
            public const Int32 CategoryId = WellKnownProgramCategories.Project.SmartMeasure;

            /// <summary>
            /// Export and import are the consecutive ids 10000002 and 10000003.
            /// </summary>
            public const Int32 ExportFromSmartMeasure = 10000002;
            public const Int32 ImportFromSmartMeasure = 10000003;
        }
    }

}
