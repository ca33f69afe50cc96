/*
 * Groups the string keys of login-scope settings as nested static classes by topic: elevation
 * insertion, estimation, element input, languages, program, project numbering, reports, thumbnails
 * and view options. Every value starts with LOGINSCOPE_, so none equals a WellKnownParameterKeys
 * value, where the program keys use LOGIN_SCOPE_ with an underscore. Values are const and compiled
 * into callers, which must be rebuilt to see a change.
 */
using System;

namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Non-static, unlike WellKnownParameterKeys, yet it declares only nested static classes of
    /// constants.
    /// </summary>
    public class WellKnownSettingKeys
    {
        #region LoginScope

        public static class LoginScope
        {
            #region Elevation

            public static class Elevation
            {
                public const string InsertElevationType = "LOGINSCOPE_INSERT_ELEVATION_TYPE";
            }

            #endregion

            #region Estimation

            public static class Estimation
            {
                public const string AutomaticallyUpdateApportionCosts = "LOGINSCOPE_ESTIMATION_AUTOMATICALLY_UPDATE_APPORTION_COSTS";
            }

            #endregion

            #region InputOfElements

            public static class InputOfElements
            {
                public const String View = "LOGINSCOPE_INPUT_OF_ELEMENTS_VIEW";
            }

            #endregion

            #region Language

            /// <summary>
            /// User is a separate key from the primary, secondary and database languages.
            /// </summary>
            public static class Language
            {
                public const string Primary = "LOGINSCOPE_LANGUAGE_PRIMARY";
                public const string Secondary = "LOGINSCOPE_LANGUAGE_SECONDARY";
                public const string Database = "LOGINSCOPE_LANGUAGE_DATABASE";

                public const string User = "LOGINSCOPE_LANGUAGE_USER";
            }

            #endregion

            #region Program

            /// <summary>
            /// The two values here don't share one pattern: OpenServiceMenuWithShiftF11 sends
            /// "LOGINSCOPE_SERVICE_MENU_SHIFT_F11" without PROGRAM_, while TouchscreenMode includes
            /// it.
            /// </summary>
            public static class Program
            {
                public const string OpenServiceMenuWithShiftF11 = "LOGINSCOPE_SERVICE_MENU_SHIFT_F11";
                public const string TouchscreenMode = "LOGINSCOPE_PROGRAM_TOUCHSCREENMODE";
            }

            #endregion

            #region Project

            /// <summary>
            /// There is one key per number kind, so job, offer and project number uniqueness are
            /// separate settings.
            /// </summary>
            public static class Project
            {
                public const string UniqueJobNumber = "LOGINSCOPE_PROJECT_UNIQUE_JOB_NUMBER";
                public const string UniqueOfferNumber = "LOGINSCOPE_PROJECT_UNIQUE_OFFER_NUMBER";
                public const string UniqueProjectNumber = "LOGINSCOPE_PROJECT_UNIQUE_PROJECT_NUMBER";
            }

            #endregion

            #region Report

            public static class Report
            {
                public const String StartInNewProcess = "LOGINSCOPE_REPORT_START_IN_NEW_PROCESS";
            }

            #endregion

            #region Thumbnail

            /// <summary>
            /// Prefixed LOGINSCOPE_THUMBNAIL_, so unlike the thumbnail parameter keys these don't
            /// send a bare "WIDTH" or "HEIGHT".
            /// </summary>
            public static class Thumbnail
            {
                public const String View = "LOGINSCOPE_THUMBNAIL_VIEW";
                public const String Width = "LOGINSCOPE_THUMBNAIL_WIDTH";
                public const String Height = "LOGINSCOPE_THUMBNAIL_HEIGHT";
            }

            #endregion

            #region View
            /// <summary>
            /// View settings are mostly prefixed LOGINSCOPE_VIEW_; from ShowNewPhaseLink on, the
            /// values drop the VIEW_ part.
            /// </summary>
            public static class View
            {
                public const string OpenInNewWindow = "LOGINSCOPE_VIEW_OPEN_IN_NEW_WINDOW";

                public const string Thumbnails = "LOGINSCOPE_VIEW_THUMBNAILS";

                public const string ElevationComments = "LOGINSCOPE_VIEW_ELEVATION_COMMENTS";
                public const string StandardElevationDescription = "LOGINSCOPE_VIEW_STANDARD_ELEVATION_DESCRIPTION";
                public const string UValue = "LOGINSCOPE_VIEW_U_VALUE";
                public const string CreatedOn = "LOGINSCOPE_VIEW_CREATED_ON";
                public const string LastChange = "LOGINSCOPE_VIEW_LAST_CHANGE";
                public const string System = "LOGINSCOPE_VIEW_SYSTEM";
                public const string Color = "LOGINSCOPE_VIEW_COLOR";
                public const string BriefDescription = "LOGINSCOPE_VIEW_BRIEF_DESCRIPTION";
                public const string ElevationSize = "LOGINSCOPE_VIEW_ELEVATION_SIZE";
                public const string ElevationType = "LOGINSCOPE_VIEW_ELEVATION_TYPE";
                public const string ThumbnailDimensioning = "LOGINSCOPE_VIEW_THUMBNAIL_DIMENSIONING";

                public const string IftEnergyLabel = "LOGINSCOPE_VIEW_IFT_ENERGY_LABEL";
                public const string IftInsertionRecommendation = "LOGINSCOPE_VIEW_IFT_INSERTION_RECOMMENDATION";

                public const string CEData = "LOGINSCOPE_VIEW_CE_DATA";

                public const string OpenProjectOnCreate = "LOGINSCOPE_VIEW_OPEN_PROJECT_ON_CREATE";
                public const string OpenElevationOnCreate = "LOGINSCOPE_VIEW_OPEN_ELEVATION_ON_CREATE";

                /// <summary>
                /// Member names and values don't always match: ShowNewDoorElevationLink sends
                /// ..._DOORPACK_... and ShowNewGridElevationLink sends ..._ELEMENTPRICELIST_..., so
                /// search by value when tracing a stored setting.
                /// </summary>
                public const string ShowNewPhaseLink = "LOGINSCOPE_NEW_PHASE_LINK";
                public const string ShowNewElevationLink = "LOGINSCOPE_NEW_ELEVATION_LINK";
                public const string ShowNewTextElevationLink = "LOGINSCOPE_NEW_TEXT_ELEVATION_LINK";
                public const string ShowNewHardwareElevationLink = "LOGINSCOPE_NEW_HARDWARE_ELEVATION_LINK";
                public const string ShowNewFrameworkElevationLink = "LOGINSCOPE_NEW_FRAMEWORK_ELEVATION_LINK";
                public const string ShowNewElementTemplateLink = "LOGINSCOPE_NEW_ELEMENT_TEMPLATE_LINK";
                public const string ShowNewMaterialElevationLink = "LOGINSCOPE_NEW_MATERIAL_ELEVATION_LINK";
                public const string ShowNewDoorElevationLink = "LOGINSCOPE_NEW_DOORPACK_ELEVATION_LINK";
                public const string ShowNewLibraryElevationLink = "LOGINSCOPE_NEW_LIBRARY_ELEVATION_LINK";
                public const string ShowNewGridElevationLink = "LOGINSCOPE_NEW_ELEMENTPRICELIST_ELEVATION_LINK";
                public const string ShowNewSolarluxElevationLink = "LOGINSCOPE_NEW_SOLARLUX_ELEVATION_LINK";
                public const string ShowNewHeroalElevationLink = "LOGINSCOPE_NEW_HEROAL_ELEVATION_LINK";

                public const string ShowInsertionsSeparately = "LOGINSCOPE_SHOW_INSERTIONS_SEPARATELY";
                public const string ShowSegments = "LOGINSCOPE_SHOW_SEGMENTS";

                public const string ShowEpd = "LOGINSCOPE_SHOW_EPD";

                public const string DataSafeActive = "LOGINSCOPE_DATASAFE_ACTIVE";

                /// <summary>
                /// These keys are declared with String and the rest with string; both name
                /// System.String, so the type is the same.
                /// </summary>
                public const String CalculationPrice = "LOGINSCOPE_CALCULATION_PRICE";
                public const String OfferPrice = "LOGINSCOPE_OFFER_PRICE";
                public const String OfferTextsContinuously = "LOGINSCOPE_OFFER_TEXTS_CONTINUOUSLY";
                public const String OfferTextWithPrices = "LOGINSCOPE_OFFER_TEXT_WITH_PRICES";
                public const string PosOfferText = "LOGINSCOPE_POS_OFFER_TEXT";
            }
            #endregion
        }

        #endregion
    }
}
