/*
 * Groups the string keys under which callers pass named parameters, as nested static classes per
 * object kind and operation: elevation drawings and thumbnails, element price lists, login,
 * login-scope export, file dialog and program calls, phases, project programs and reports, the
 * project center and search. A value such as "FORMAT", "WIDTH" or "VIEW" repeats across groups, so
 * the string alone doesn't tell which group it came from. C# copies const values into each
 * compiled caller, so a changed value reaches consumers only after they are rebuilt.
 */
using System;

namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Being static, it only namespaces the groups; a key is read as, for example,
    /// WellKnownParameterKeys.Elevation.Drawing.Format.
    /// </summary>
    public static class WellKnownParameterKeys
    {
        #region Elevation

        /// <summary>
        /// Elevation keys, split by output into Gdz, Information, Drawing and Thumbnail.
        /// </summary>
        public static class Elevation
        {
            /// <summary>
            /// Gdz and Information are non-static classes, unlike the other groups, though both
            /// hold only constants.
            /// </summary>
            public class Gdz
            {
                /// <summary>
                /// Same value, "FORMAT", as the Drawing, Thumbnail, ElementPricelist.Thumbnail and
                /// LoginScope.Export format keys.
                /// </summary>
                public const String Format = "FORMAT";
            }

            /// <summary>
            /// These values carry the ELEVATION_INFORMATION_ prefix, so they differ from the bare
            /// "FORMAT" used elsewhere.
            /// </summary>
            public class Information
            {
                public const String Format = "ELEVATION_INFORMATION_FORMAT";
                public const String UseMetric = "ELEVATION_INFORMATION_USE_METRIC";
                public const String LevelOfDetail = "ELEVATION_INFORMATION_LEVEL_OF_DETAIL";
            }

            /// <summary>
            /// Drawing keys fall into three regions: export settings, drawing content and scale,
            /// and the offset of the annotation block.
            /// </summary>
            public static class Drawing
            {
                #region Export parameter

                public const string Format = "FORMAT";
                public const string View = "VIEW";
                public const string Type = "TYPE";
                /// <summary>
                /// Named DxfVersion, but the key sent is just "VERSION".
                /// </summary>
                public const string DxfVersion = "VERSION";

                /// <summary>
                /// Same strings as Thumbnail.WithDescription and Thumbnail.WithDimensions, so
                /// drawing and thumbnail calls use one key name for each switch.
                /// </summary>
                public const string ShowDescription = "SHOW_DESCRIPTION";
                public const string ShowDimensions = "SHOW_DIMENSIONS";

                /// <summary>
                /// Start and end coordinates travel as four separate keys, one per coordinate.
                /// </summary>
                public const string StartX = "STARTX";
                public const string StartY = "STARTY";
                public const string EndX = "ENDX";
                public const string EndY = "ENDY";

                #endregion

                #region Drawing parameter

                /// <summary>
                /// Obsolete member valued "WITHGLASS"; WithActualGlassSizeDisplay below has the
                /// same value, so code using either constant sends the identical key.
                /// </summary>
                [Obsolete]
                public const string WithGlass = "WITHGLASS";
                public const string WithActualGlassSizeDisplay = "WITHGLASS";
                public const string WithElevation = "WITHELEVATION";
                public const string WithVerticalCuts = "WITHVERTICALCUTS";
                public const string WithHorizontalCuts = "WITHHORIZONTALCUTS";
                public const string Scale = "SCALE";
                public const string Width = "WIDTH";
                public const string Height = "HEIGHT";

                public const string SectionLines = "SECTIONLINES";

                #endregion

                #region Drawing annotation block offset

                /// <summary>
                /// A switch plus the X and Y offsets for the annotation block.
                /// </summary>
                public const String WithBoundingBoxOffset = "WITH_BOUNDING_BOX_OFFSET";
                public const String BoundingBoxOffsetX = "BOUNDING_BOX_OFFSET_X";
                public const String BoundingBoxOffsetY = "BOUNDING_BOX_OFFSET_Y";

                #endregion
            }

            /// <summary>
            /// Reuses the Drawing values "FORMAT", "VIEW", "WIDTH" and "HEIGHT".
            /// </summary>
            public static class Thumbnail
            {
                public const string Format = "FORMAT";
                public const string View = "VIEW";
                public const string Width = "WIDTH";
                public const string Height = "HEIGHT";

                /// <summary>
                /// Named With... but valued SHOW_..., the same strings as Drawing.ShowDimensions
                /// and Drawing.ShowDescription.
                /// </summary>
                public const string WithDimensions = "SHOW_DIMENSIONS";
                public const string WithDescription = "SHOW_DESCRIPTION";
            }
        }

        #endregion

        #region ElementPricelist

        public static class ElementPricelist
        {
            public static class Calculation
            {
                /// <summary>
                /// Named PreviewWidth and PreviewHeight, but the keys sent are the bare "WIDTH" and
                /// "HEIGHT".
                /// </summary>
                public const string PreviewWidth = "WIDTH";
                public const string PreviewHeight = "HEIGHT";
            }

            public static class Thumbnail
            {
                public const string Format = "FORMAT";
                public const string Width = "WIDTH";
                public const string Height = "HEIGHT";
                public const string SameRatio = "SAME_RATIO";
            }
        }

        #endregion

        #region ElementPricelistConfigurator

        public static class ElementPricelistConfigurator
        {
            #region GetThumbnail

            public static class GetThumbnail
            {
                public const String Width = "WIDTH";
                public const String Height = "HEIGHT";
                public const String View = "VIEW";
                /// <summary>
                /// Sends "TYPE", the same string as Drawing.Type and LoginScope.Export.Type.
                /// </summary>
                public const String ThumbnailType = "TYPE";
            }

            #endregion
        }

        #endregion

        #region Login

        /// <summary>
        /// Credentials and session settings come first, then a block of short keys.
        /// </summary>
        public static class Login
        {
            public const string UserName = "USER_NAME";
            public const string Password = "PASSWORD";
            public const string ProgramMode = "PROGRAM_MODE";
            public const string ApplicationHandle = "APPLICATION_HANDLE";
            public const String EnableEventSynchronization = "ENABLE_EVENT_SYNCHRONIZATION";

            /// <summary>
            /// Each value is its member name in upper case with underscores between words: CncWp
            /// gives "CNC_WP", DxfDwg "DXF_DWG" and SiteDimension "SITE_DIMENSION".
            /// </summary>
            public const string Bim = "BIM";
            public const string Cad = "CAD";
            public const string Cnc = "CNC";
            public const string CncWp = "CNC_WP";
            public const string DxfDwg = "DXF_DWG";
            public const string Erp = "ERP";
            public const string WinIso = "WIN_ISO";
            public const string Conservatory = "CONSERVATORY";
            public const string SiteDimension = "SITE_DIMENSION";
        }

        #endregion

        #region LoginScope

        public static class LoginScope
        {
            #region Export

            public static class Export
            {
                /// <summary>
                /// Format and Type send the unprefixed "FORMAT" and "TYPE", while
                /// DatabaseExportType has its own full name.
                /// </summary>
                public const string Format = "FORMAT";

                public const string Type = "TYPE";
                public const String DatabaseExportType = "DATABASE_EXPORT_TYPE";
            }

            #endregion

            #region FileDialog

            /// <summary>
            /// Every value here starts with FILE_DIALOG_, so none repeats a key used elsewhere in
            /// this class.
            /// </summary>
            public static class FileDialog
            {
                public const String Title = "FILE_DIALOG_TITLE";
                public const String Filter = "FILE_DIALOG_FILTER";

                public const String ShowDesktop = "FILE_DIALOG_SHOW_DESKTOP";
                public const String ShowMyComputer = "FILE_DIALOG_SHOW_MY_COMPUTER";
                public const String ShowDocuments = "FILE_DIALOG_SHOW_DOCUMENTS";
                public const String ShowFavorites = "FILE_DIALOG_SHOW_FAVORITES";
                public const String ShowCad = "FILE_DIALOG_SHOW_CAD";
                public const String ShowCadProject = "FILE_DIALOG_SHOW_CAD_PROJECT";

                public const String IsMultiSelect = "FILE_DIALOG_IS_MULTI_SELECT";

                public const String InitialDirectory = "FILE_DIALOG_INITIAL_DIRECTORY";
                public const String ShowPreview = "FILE_DIALOG_SHOW_PREVIEW";
                public const String InitialFileName = "FILE_DIALOG_INITIAL_FILE_NAME";
            }

            #endregion

            #region Program

            /// <summary>
            /// Mostly prefixed LOGIN_SCOPE_PROGRAM_; the four name keys at the end are not.
            /// </summary>
            public static class Program
            {
                public const String FileName = "LOGIN_SCOPE_PROGRAM_FILE_NAME";
                public const String ProjectGuid = "LOGIN_SCOPE_PROGRAM_PROJECT_GUID";
                public const String CadFileUri = "LOGIN_SCOPE_PROGRAM_CAD_FILE_URI";
                public const String PrintoutFileUri = "LOGIN_SCOPE_PROGRAM_PRINTOUT_FILE_URI";

                public const String ExportFormat = "LOGIN_SCOPE_PROGRAM_EXPORT_FORMAT";
                public const String DxfVersion = "LOGIN_SCOPE_PROGRAM_DXF_VERSION";

                /// <summary>
                /// These send unprefixed values such as "SUPPLIER_NAME" and "COMPOSITE_NAME".
                /// </summary>
                public const String SupplierName = "SUPPLIER_NAME";
                public const String SystemName = "SYSTEM_NAME";
                public const String ProfileName = "PROFILE_NAME";
                public const String CompositeName = "COMPOSITE_NAME";
            }

            #endregion
        }

        #endregion

        #region Phase

        public static class Phase
        {
            public const string ShowCopyDialog = "PHASE_SHOW_COPY_DIALOG";
        }

        #endregion

        #region Project

        public static class Project
        {
            #region Program

            /// <summary>
            /// Prefixed PROJECT_PROGRAM_, except AutomationId, which sends "AUTOMATION_ID".
            /// </summary>
            public static class Program
            {
                public const String ObjectGuid = "PROJECT_PROGRAM_OBJECT_GUID";
                public const String SelectedElevations = "PROJECT_PROGRAM_SELECTED_ELEVATIONS";
                public const String ProjectCommentId = "PROJECT_PROGRAM_PROJECT_COMMENT_ID";

                public const String AutomationId = "AUTOMATION_ID";
            }

            #endregion

            #region Report

            /// <summary>
            /// View repeats the bare "VIEW" of the elevation groups.
            /// </summary>
            public static class Report
            {
                public const String ExportFormat = "EXPORT_FORMAT";
                /// <summary>
                /// Sends "EXPORT_FORMAT_DXF_VERSION", unlike Drawing.DxfVersion ("VERSION") and
                /// LoginScope.Program.DxfVersion ("LOGIN_SCOPE_PROGRAM_DXF_VERSION"), so the three
                /// are not interchangeable.
                /// </summary>
                public const String DxfVersion = "EXPORT_FORMAT_DXF_VERSION";
                public const String View = "VIEW";
                public const String TextPosition = "TEXT_POSITION";
                public const String HorizontalSection = "HORIZONTAL_SECTION";
                public const String VerticalSection = "VERTICAL_SECTION";
                public const String SplitGlassDisplay = "SPLIT_GLASS_DISPLAY";

                public const String LanguageId = "LANGUAGE_ID";
            }

            #endregion
        }

        #endregion

        #region ProjectCenter

        /// <summary>
        /// Every project center value starts with PROJECTCENTER_, so none overlaps a key in another
        /// group.
        /// </summary>
        public static class ProjectCenter
        {
            #region CreateChild

            public static class CreateChild
            {
                public const string Name = "PROJECTCENTER_CREATE_CHILD_NAME";
                public const string ProjectGuid = "PROJECTCENTER_CREATE_CHILD_PROJECT_GUID";
            }

            #endregion

            #region Export

            public static class Export
            {
                public const string Type = "PROJECTCENTER_EXPORT_TYPE";
                public const string WithDocuments = "PROJECTCENTER_EXPORT_WITH_DOCUMENTS";
                public const string WithHistory = "PROJECTCENTER_EXPORT_WITH_HISTORY";
                public const string WithCalculationData = "PROJECTCENTER_EXPORT_WITH_CALCULATION_DATA";
                public const string WithOfferPrices = "PROJECTCENTER_EXPORT_WITH_OFFER_PRICES";
                public const string WithFabricationLots = "PROJECTCENTER_EXPORT_WITH_FABRICATION_LOTS";

                public const string DestinationDirectory = "PROJECTCENTER_EXPORT_DESTINATION_DIRECTORY";

                public const string SelectElevations = "PROJECTCENTER_EXPORT_SELECT_ELEVATIONS";
            }

            #endregion

            public static class GetProjectList
            {
                public const string Format = "PROJECTCENTER_GET_PROJECT_LIST_FORMAT";
            }
        }

        #endregion

        #region SearchAgent

        /// <summary>
        /// Type sends "CORE_OBJECT_TYPE" rather than "TYPE"; Query and StartFolder send unprefixed
        /// values.
        /// </summary>
        public static class SearchAgent
        {
            public const String Type = "CORE_OBJECT_TYPE";
            public const String Query = "QUERY";
            public const String StartFolder = "START_FOLDER";
        }

        #endregion
    }
}
