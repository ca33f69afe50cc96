/*
 * Parameter key strings grouped by the feature that reads them: login-scope file dialogs, exports
 * and programs; elevation Gdz, information, drawing and thumbnail output; element price list
 * previews and thumbnails; phases; project programs and reports; project center; and search. Many
 * short texts repeat across groups, such as FORMAT, WIDTH, HEIGHT, VIEW and TYPE. The key text
 * alone therefore does not say which feature a value is for; that comes from the call it is passed
 * with.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public static class WellKnownParameterKeys
    {
        public static class LoginScope
        {
            public static class FileDialog
            {
                /// <summary>
                /// Static fields rather than const, so callers read their values at run time
                /// instead of copying them, and they cannot appear where C# requires a constant,
                /// such as case labels or attribute arguments.
                /// </summary>
                public static string Title = "FILE_DIALOG_TITLE";
                public static string Filter = "FILE_DIALOG_FILTER";
                public static string ShowDesktop = "FILE_DIALOG_SHOW_DESKTOP";
                public static string ShowMyComputer = "FILE_DIALOG_SHOW_MY_COMPUTER";
                public static string ShowDocuments = "FILE_DIALOG_SHOW_DOCUMENTS";
                public static string ShowFavorites = "FILE_DIALOG_SHOW_FAVORITES";
                public static string ShowCadProject = "FILE_DIALOG_SHOW_CAD_PROJECT";
            }

            public static class Export
            {
                /// <summary>
                /// Format and Type are the bare FORMAT and TYPE texts that Elevation.Drawing and
                /// others also use; only DatabaseExportType is specific to this group.
                /// </summary>
                public const string Format = "FORMAT";
                public const string Type = "TYPE";
                public const string DatabaseExportType = "DATABASE_EXPORT_TYPE";
            }

            public static class Program
            {
                /// <summary>
                /// Program keys carry the LOGIN_SCOPE_PROGRAM_ prefix, which has an underscore the
                /// setting keys' LOGINSCOPE_ prefix lacks.
                /// </summary>
                public const string FileName = "LOGIN_SCOPE_PROGRAM_FILE_NAME";
                public const string ProjectGuid = "LOGIN_SCOPE_PROGRAM_PROJECT_GUID";

                [System.Obsolete("No longer needed, all categories are displayed at the same time.")]
                public const string ReportCategory = "LOGIN_SCOPE_PROGRAM_REPORT_CATEGORY";
                public const string CadFileData = "LOGIN_SCOPE_PROGRAM_CAD_FILE_DATA";
            }
        }

        public static class Elevation
        {
            public class Gdz
            {
                /// <summary>
                /// Same FORMAT text as Drawing.Format and Thumbnail.Format, whereas Information
                /// uses its own prefixed keys.
                /// </summary>
                public const string Format = "FORMAT";
            }

            public class Information
            {
                public const string Format = "ELEVATION_INFORMATION_FORMAT";
                public const string UseMetric = "ELEVATION_INFORMATION_USE_METRIC";
                public const string LevelOfDetail = "ELEVATION_INFORMATION_LEVEL_OF_DETAIL";
            }

            public static class Drawing
            {
                public const string Format = "FORMAT";
                public const string View = "VIEW";
                public const string Type = "TYPE";
                /// <summary>
                /// The member is named DxfVersion, but the key text is just VERSION.
                /// </summary>
                public const string DxfVersion = "VERSION";
                public const string ShowDescription = "SHOW_DESCRIPTION";
                public const string ShowDimensions = "SHOW_DIMENSIONS";
                /// <summary>
                /// Start and end coordinates travel as four separate keys; their units are not
                /// fixed here.
                /// </summary>
                public const string StartX = "STARTX";
                public const string StartY = "STARTY";
                public const string EndX = "ENDX";
                public const string EndY = "ENDY";
                public const string WithGlass = "WITHGLASS";
                public const string WithElevation = "WITHELEVATION";
                public const string WithVerticalCuts = "WITHVERTICALCUTS";
                public const string WithHorizontalCuts = "WITHHORIZONTALCUTS";
                public const string Width = "WIDTH";
                public const string Height = "HEIGHT";
            }

            public static class Thumbnail
            {
                public const string Format = "FORMAT";
                public const string View = "VIEW";
                public const string Width = "WIDTH";
                public const string Height = "HEIGHT";
                /// <summary>
                /// Thumbnail uses the member names WithDimensions and WithDescription for the same
                /// SHOW_DIMENSIONS and SHOW_DESCRIPTION texts that Drawing names ShowDimensions and
                /// ShowDescription.
                /// </summary>
                public const string WithDimensions = "SHOW_DIMENSIONS";
                public const string WithDescription = "SHOW_DESCRIPTION";
            }
        }

        public static class ElementPricelist
        {
            public static class Calculation
            {
                /// <summary>
                /// The preview size keys reuse the plain WIDTH and HEIGHT texts despite their
                /// Preview names.
                /// </summary>
                public const string PreviewWidth = "WIDTH";
                public const string PreviewHeight = "HEIGHT";
            }

            public static class Thumbnail
            {
                public const string Format = "FORMAT";
                public const string Width = "WIDTH";
                public const string Height = "HEIGHT";
                /// <summary>
                /// SAME_RATIO is the only key in this group besides format and size.
                /// </summary>
                public const string SameRatio = "SAME_RATIO";
            }
        }

        public static class ElementPricelistConfigurator
        {
            public static class GetThumbnail
            {
                public const string Width = "WIDTH";
                public const string Height = "HEIGHT";
                public const string View = "VIEW";
                /// <summary>
                /// ThumbnailType maps to the bare TYPE text.
                /// </summary>
                public const string ThumbnailType = "TYPE";
            }
        }

        public static class Phase
        {
            public const string ShowCopyDialog = "PHASE_SHOW_COPY_DIALOG";
        }

        public static class Project
        {
            public static class Program
            {
                /// <summary>
                /// The PROJECT_PROGRAM_ prefix keeps these keys apart from the shared short texts.
                /// </summary>
                public const string ObjectGuid = "PROJECT_PROGRAM_OBJECT_GUID";
                public const string SelectedElevations = "PROJECT_PROGRAM_SELECTED_ELEVATIONS";
                public const string ProjectCommentId = "PROJECT_PROGRAM_PROJECT_COMMENT_ID";
            }

            public static class Report
            {
                /// <summary>
                /// VIEW is shared with the drawing and thumbnail keys, while the other report key
                /// texts appear only here.
                /// </summary>
                public const string ExportFormat = "EXPORT_FORMAT";
                public const string View = "VIEW";
                public const string TextPosition = "TEXT_POSITION";
                public const string HorizontalSection = "HORIZONTAL_SECTION";
                public const string VerticalSection = "VERTICAL_SECTION";
                public const string SplitGlassDisplay = "SPLIT_GLASS_DISPLAY";
            }
        }

        public static class ProjectCenter
        {
            public static class CreateChild
            {
                public const string Name = "PROJECTCENTER_CREATE_CHILD_NAME";
            }

            public static class Export
            {
                /// <summary>
                /// Every project center key starts with PROJECTCENTER_, which keeps it distinct
                /// from the FORMAT and TYPE export keys under LoginScope.
                /// </summary>
                public const string Type = "PROJECTCENTER_EXPORT_TYPE";
                public const string WithDocuments = "PROJECTCENTER_EXPORT_WITH_DOCUMENTS";
                public const string WithHistory = "PROJECTCENTER_EXPORT_WITH_HISTORY";
                public const string WithCalculationData = "PROJECTCENTER_EXPORT_WITH_CALCULATION_DATA";
                public const string WithOfferPrices = "PROJECTCENTER_EXPORT_WITH_OFFER_PRICES";
            }
        }

        public static class SearchAgent
        {
            /// <summary>
            /// Maps to CORE_OBJECT_TYPE, not the bare TYPE used by the export and drawing keys.
            /// </summary>
            public const string Type = "CORE_OBJECT_TYPE";
            public const string Query = "QUERY";
            public const string StartFolder = "START_FOLDER";
        }
    }
}
