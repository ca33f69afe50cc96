// On adding new error codes to this enum, keep the order!
// Do not change existing codes!
namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// Codes are public const ints, so the compiler copies each value into every assembly that
    /// reads it, and an assembly built against an older value keeps that number until it is
    /// rebuilt. The language does not stop two names from sharing a value, so a new code needs a
    /// number that no constant here already holds.
    /// </summary>
    public static class WellKnownErrorCodes
    {
        /// <summary>
        /// Each group of codes begins at 400000 plus a multiple of 250 plus one: 400001 here, then
        /// 400251, 400501, 401501, 402751 and 403001, that is offsets 0, 250, 500, 1500, 2750 and
        /// 3000.
        /// </summary>
        public const int LOGIN_FAILED = 400001;
        public const int USER_NOT_FOUND = 400002;

        /// <summary>
        /// The 250 offset group holds two codes that, by their names, concern the host machine
        /// rather than a user or a project.
        /// </summary>
        public const int OS_NOT_VALID = 400251;
        public const int NOT_ENOUGH_DISK_SPACE = 400252;

        /// <summary>
        /// The 500 offset group begins here and is by far the largest. It runs up to 400691, and
        /// for long stretches the values rise by one from constant to constant, so the order of
        /// lines mostly matches the order of numbers.
        /// </summary>
        public const int PROJECT_CREATE_NOT_ENOUGH_RIGHTS = 400501;
        public const int PROJECT_NOT_SET = 400502;

        /// <summary>
        /// Codes 400503 to 400510 sit together and, by name, are reasons a project delete is
        /// refused, from missing rights through locks and other users to fabrication lot references
        /// and frozen elevations.
        /// </summary>
        public const int PROJECT_DELETE_NOT_ENOUGH_RIGHTS = 400503;
        public const int PROJECT_IS_LOCKED = 400504;
        public const int PROJECT_USER_HAS_NO_ACCESS = 400505;
        public const int PROJECT_IS_OPENED_BY_OTHER_USER = 400506;
        public const int PROJECT_DELETE_NOT_DISPOSED = 400507;
        public const int PROJECT_HAS_FABRICATION_LOT_REFERENCE = 400508;
        public const int PROJECT_HAS_ELEVATION_WITH_FABRICATION_LOT_REFERENCE = 400509;
        public const int PROJECT_HAS_FROZEN_ELEVATION = 400510;

        /// <summary>
        /// 400511 to 400515 cover project lookup and directory deletion. The root, the recycle bin,
        /// a directory that does not exist and a non-empty directory each get their own code, so a
        /// caller can tell them apart.
        /// </summary>
        public const int PROJECT_NOT_FOUND = 400511;
        public const int ROOT_DIRECTORY_CANNOT_BE_DELETED = 400512;
        public const int RECYCLE_BIN_CANNOT_BE_DELETED = 400513;
        public const int DIRECTORY_DOES_NOT_EXIST = 400514;
        public const int NON_EMPTY_DIRECTORY_CANNOT_BE_DELETED = 400515;

        /// <summary>
        /// Directory rename and naming checks run from 400516 to 400524. Both 400519 here and
        /// 400608 further down name invalid directory characters, but they are separate values, so
        /// code that tests for one will not match the other.
        /// </summary>
        public const int DIRECTORY_NAME_MUST_NOT_BE_EMPTY = 400516;
        public const int ROOT_DIRECTORY_CANNOT_BE_RENAMED = 400517;
        public const int RECYCLE_BIN_CANNOT_BE_RENAMED = 400518;
        public const int DIRECTORY_NAME_INVALID_CHARS = 400519;
        public const int DIRECTORY_NAME_IS_RECYCLE_BIN = 400520;
        public const int PROJECT_CENTER_RENAME_DIRECTORY_NOT_FOUND = 400521;
        public const int DIRECTORY_NAME_IS_TOO_LONG = 400522;
        public const int DIRECTORY_NAME_ALREADY_EXISTS = 400523;
        public const int PROJECT_CENTER_RENAME_FABRICATION_LOT_REFERENCE = 400524;

        /// <summary>
        /// 400525 to 400531 pair the move and copy checks: each operation has its own
        /// must-be-project code and its own not-enough-rights code, for example 400526 for move and
        /// 400530 for copy.
        /// </summary>
        public const int PROJECT_IS_CURRENTLY_IN_USE = 400525;
        public const int PROJECT_MOVE_MUST_BE_PROJECT = 400526;
        public const int PROJECT_MOVE_NOT_ENOUGH_RIGHTS = 400527;
        public const int PROJECT_MOVE_NOT_DISPOSED = 400528;
        public const int PROJECT_ALREADY_CONTAINED_IN_PROJECT_CENTER = 400529;
        public const int PROJECT_COPY_MUST_BE_PROJECT = 400530;
        public const int PROJECT_COPY_NOT_ENOUGH_RIGHTS = 400531;

        /// <summary>
        /// Project edit checks run from 400532 to 400543 and include three distinct name errors for
        /// a missing character, an empty name and a bad length: 400538, 400539 and 400540.
        /// </summary>
        public const int PROJECT_EDIT_NOT_ENOUGH_RIGHTS = 400532;
        public const int PROJECT_IS_DELETED = 400533;
        public const int EDIT_KEY_IS_NOT_VALID = 400534;
        public const int REPORTS_NOT_ENOUGH_RIGHTS = 400535;
        public const int REPORT_CATEGORY_ONLY_EXPORT = 400536;
        public const int PROJECT_JOB_NUMBER_LENGTH_INVALID = 400537;
        public const int PROJECT_NAME_MUST_HAVE_ATLEAST_ONE_CHAR = 400538;
        public const int PROJECT_NAME_MUST_NOT_BE_EMPTY = 400539;
        public const int PROJECT_NAME_LENGTH_INVALID = 400540;
        public const int PROJECT_NAME_INVALID_CHARS = 400541;
        public const int PROJECT_NAME_ALREADY_EXISTS = 400542;
        public const int PROJECT_OFFER_NUMBER_LENGTH_INVALID = 400543;

        /// <summary>
        /// Phase codes 400544 to 400553 keep the create, delete and edit rights apart, and two of
        /// them refuse deleting and editing the default phase.
        /// </summary>
        public const int PHASE_DELETE_NOT_ENOUGH_RIGHTS = 400544;

        public const int PHASE_CREATE_NOT_ENOUGH_RIGHTS = 400545;

        public const int PHASE_CAN_NOT_DELETE_DEFAULT_PHASE = 400546;

        public const int PHASE_CAN_NOT_EDIT_DEFAULT_PHASE = 400547;

        public const int PHASE_EDIT_NOT_ENOUGH_RIGHTS = 400548;
        public const int PHASE_NOT_FOUND = 400549;
        public const int EDIT_VALUE_IS_NOT_VALID = 400550;
        public const int PHASE_NAME_LENGTH_INVALID = 400551;
        public const int PHASE_NAME_INVALID_CHARS = 400552;
        public const int PHASE_NAME_ALREADY_EXISTS = 400553;
        
        /// <summary>
        /// The elevation block spans 400554 to 400594, forty-one consecutive values, one per line
        /// with no skips.
        /// </summary>
        public const int ELEVATION_CREATE_NOT_ENOUGH_RIGHTS = 400554;
        public const int ELEVATION_NOT_SET = 400555;
        public const int ELEVATION_DELETE_NOT_ENOUGH_RIGHTS = 400556;
        public const int ELEVATION_IS_LOCKED = 400557;
        public const int ELEVATION_HAS_FABRICATION_LOT_REFERENCE = 400558;
        public const int ELEVATION_IS_FROZEN = 400559;
        /// <summary>
        /// SUB_ELEVATION_ codes are spread through the block at ten values: 400560, 400567, 400570,
        /// 400575, 400577, 400578, 400579, 400583, 400585 and 400590. They therefore cannot be
        /// matched by a single numeric range.
        /// </summary>
        public const int SUB_ELEVATION_CANNOT_BE_DELETED = 400560;
        public const int ELEVATION_NOT_FOUND = 400561;
        public const int MOVE_TO_PHASE_MUST_BE_ELEVATION = 400562;
        public const int ELEVATION_MOVE_NOT_ENOUGH_RIGHTS = 400563;
        public const int ELEVATION_IS_DELETED = 400564;
        public const int ELEVATION_IS_UNFINISHED = 400565;
        public const int ELEVATION_ALREADY_CONTAINED_IN_PHASE = 400566;
        public const int SUB_ELEVATION_CANNOT_BE_MOVED = 400567;
        public const int COPY_TO_PHASE_MUST_BE_ELEVATION = 400568;
        public const int ELEVATION_COPY_NOT_ENOUGH_RIGHTS = 400569;
        public const int SUB_ELEVATION_CANNOT_BE_COPIED = 400570;
        public const int ELEVATION_INSTANCE_HAS_FABRICATION_LOT_REFERENCE = 400571;
        public const int ELEVATION_INSTANCE_NOT_FOUND = 400572;
        public const int ELEVATION_HAS_NOT_ENOUGH_INSTANCES = 400573;
        public const int ELEVATION_EDIT_NOT_ENOUGH_RIGHTS = 400574;
        public const int SUB_ELEVATION_CANNOT_CREATE_CHILDREN = 400575;
        public const int ELEVATION_DOES_NOT_SUPPORT_INSTANCES = 400576;
        public const int SUB_ELEVATION_CANNOT_DELETE_CHILDREN = 400577;
        public const int SUB_ELEVATION_CANNOT_EDIT_ALTERNATIVE = 400578;
        public const int SUB_ELEVATION_CANNOT_EDIT_AMOUNT = 400579;
        public const int ELEVATION_MUST_BE_EMPTY_CREATED = 400580;
        public const int ELEVATION_CANNOT_BE_EMPTY_CREATED = 400581;
        public const int ELEVATION_MUST_BE_ELEMENT_PRICELIST = 400582;
        public const int SUB_ELEVATION_CANNOT_EDIT_ELEMENT_TYPE = 400583;
        public const int ELEVATION_CANNOT_CHANGE_TYPE_TO_INSERTION = 400584;
        public const int SUB_ELEVATION_CANNOT_EDIT_NAME = 400585;
        public const int ELEVATION_NAME_MUST_NOT_BE_EMPTY = 400586;
        public const int ELEVATION_NAME_LENGTH_INVALID = 400587;
        public const int ELEVATION_NAME_INVALID_CHARS = 400588;
        public const int ELEVATION_NAME_ALREADY_EXISTS = 400589;
        public const int SUB_ELEVATION_CANNOT_EDIT_PROCESSING_STATUS = 400590;
        public const int ELEVATION_PROCESSING_STATUS_NOT_VALID = 400591;
        /// <summary>
        /// Being edited by the same user and being edited by another user are separate codes,
        /// 400592 and 400593, one apart.
        /// </summary>
        public const int ELEVATION_IS_ALREADY_BEING_EDITED_BY_SELF = 400592;
        public const int ELEVATION_IS_ALREADY_BEING_EDITED_BY_USER = 400593;
        public const int ELEVATION_HAS_BACKUP = 400594;

        /// <summary>
        /// From 400595 to 400609 each line adds one value for a different feature area, so
        /// neighbouring codes here do not share a subject.
        /// </summary>
        public const int STATUS_REPORT_PROGRAM_UNAVAILABLE = 400595;

        public const int SETTING_CONTAINER_INVALID_LANGUAGE = 400596;

        public const int ELEMENT_PRICELIST_CONFIGURATOR_PREVIEW_NOT_FOUND = 400597;

        public const int ELEMENT_PRICELIST_CONFIGURATOR_SUPPORTS_ONLY_ELEMENT_PRICELISTS = 400598;
		public const int INVALID_CONFIGURATION_PROPERTY_ID = 400599;
		public const int CONFIGURATION_PROPERTY_FILE_LOCKED = 400600;
        public const int PROJECT_UPDATE_PARTS_LISTS_NOT_ENOUGH_RIGHTS = 400601;
        public const int PROJECT_SUB_ELEVATION_NOT_ALLOWED_IN_UPDATE_PARTS_LISTS = 400602;

        public const int ELEVATION_GET_QUOTATION_PRICE_NOT_ENOUGH_RIGHTS = 400603;

        public const int PROJECT_CENTER_SETTING_QUOTATION_PRICE_NOT_ENABLED = 400604;

        public const int ELEVATION_IS_IN_RECYCLEBIN = 400605;

        public const int PROJECT_CENTER_PROJECT_COULD_NOT_BE_IMPORTED = 400606;

        public const int RECYCLE_BIN_CANNOT_CONTAIN_DIRECTORIES = 400607;

        public const int DIRECTORY_NAME_CONTAINS_INVALID_CHARS = 400608;
        public const int DIRECTORY_NAME_CONTAINS_TRAILING_DOT = 400609;

        /// <summary>
        /// Values continue at 400616; no constant in this class holds 400610 to 400615.
        /// </summary>
        public const int PHASE_CANNOT_COPY_OR_MOVE_ELEVATION = 400616;

        public const int ELEVATION_INSTANCE_HAS_DOCUMENTS = 400617;

        public const int ELEVATION_INSTANCE_HAS_DESCRIPTION = 400618;

        public const int ELEVATION_INVALID_ELEMENT_TYPE = 400619;

        public const int ELEVATION_INVALID_AMOUNT = 400620;

        /// <summary>
        /// 400621 to 400626 mix a parts list file error, the file handler's source and filter
        /// errors, and three checks that a project has valid elevations.
        /// </summary>
        public const int ELEVATION_PARTS_LIST_FILE_COULD_NOT_BE_CREATED = 400621;
        public const int FILE_HANDLER_NO_SOURCE = 400622;
        public const int FILE_HANDLER_EMPTY_FILTER = 400623;
        public const int PROJECT_HAS_NO_ELEVATION = 400624;
        public const int PROJECT_HAS_NO_VALID_ELEVATION = 400625;
        public const int PROJECT_NO_VALID_ELEVATION_SELECTED = 400626;

        public const int ELEVATION_SETUP_2D_CONTENT_IS_NOT_VALID_2D_XML = 400627;
        public const int ELEVATION_SETUP_2D_INVALID_CONTENT_TYPE = 400628;
        
        public const int ELEMENT_PRICELIST_CONFIGURATOR_BEGIN_GET_THUMBNAIL_FAILED = 400629;

        /// <summary>
        /// Report codes gather around 400630 to 400650. Within them, 400642 to 400649 are eight
        /// codes, each naming one item that is not defined, from own address through to mail.
        /// </summary>
        public const int ELEVATION_REPORT_IFT_INSERTION_RECOMMENDATION_NOT_ENABLED = 400630;
        public const int ELEVATION_REPORT_INVALID_SYSTEM = 400631;
        public const int ELEVATION_REPORT_ENERGYLABEL_NOT_ALLOWED = 400632;

        public const int ELEVATION_GDZ_FORMAT_NOT_SUPPORTED = 400633;
        public const int ELEVATION_INVALID_STATE = 400634;
        public const int ELEVATION_ELEMENT_TYPE_NOT_SUPPORTED = 400635;
        public const int ELEVATION_PROJECT_TYPE_NOT_SUPPORTED = 400636;
        public const int ELEVATION_REPORT_CEDATA_NOT_COMPLETE = 400637;
        public const int ELEVATION_REPORT_ENERGYLABEL_NOT_ENABLED = 400638;
        public const int ELEVATION_REPORT_ID_INVALID = 400639;
        public const int ELEVATION_REPORT_INVALID_PROJECT_TYPE = 400640;
        public const int ELEVATION_REPORT_ELEVATION_STATE_INVALID = 400641;
        public const int ELEVATION_REPORT_NO_OWN_ADDRESS_DEFINED = 400642;
        public const int ELEVATION_REPORT_NO_COMPANY_DEFINED = 400643;
        public const int ELEVATION_REPORT_NO_STREET_DEFINED = 400644;
        public const int ELEVATION_REPORT_NO_POSTALCODEDEFINED = 400645;
        public const int ELEVATION_REPORT_NO_CITY_DEFINED = 400646;
        public const int ELEVATION_REPORT_NO_COUNTRY_DEFINED = 400647;
        public const int ELEVATION_REPORT_NO_USER_NAME_DEFINED = 400648;
        public const int ELEVATION_REPORT_NO_MAIL_DEFINED = 400649;
        public const int ELEVATION_REPORT_CE_DATA_NOT_ENABLED = 400650;

        public const int ELEVATION_INFORMATION_INVALID_FORMAT = 400651;

        public const int PROJECT_UNSUPPORTED_REPORT_OUTPUT_FORMAT = 400652;

        public const int ELEMENT_PRICELIST_UNKNOWN_VIEWPORT = 400653;

        public const int PROJECT_CANNOT_EDIT_STATUS = 400654;

        public const int DOCUMENT_NOT_FOUND = 400655;

        public const int ELEVATION_FABRICATION_LOT_CANNOT_GET_DATA_HISTORY = 400656;
      
        /// <summary>
        /// Search agent codes 400657 to 400659 separate a missing parameter, an invalid parameter
        /// and a directory that is not found.
        /// </summary>
        public const int SEARCH_AGENT_MISSING_PARAMETER = 400657;
        public const int SEARCH_AGENT_INVALID_PARAMETER = 400658;
        public const int SEARCH_AGENT_DIRECTORY_NOT_FOUND = 400659;
       
        public const int NO_FILE_FOUND = 400660;
        
       
        public const int PHASE_CREATE_CHILD_NOT_IN_UI_MODE = 400661;
        public const int PHASE_CREATE_CHILD_WITH_2D_XML_INCORRECT_ELEMENT_TYPE = 400662;
        public const int PHASE_CREATE_CHILD_PRESET_2D_XML_FILE_NOT_DEFINED = 400663;

        public const int DRAWABLE_INVALID_VALUE_RANGE = 400664;

        public const int ELEVATION_DATABASE_NOT_FOUND = 400665;

        public const int PROJECT_CENTER_IMPORT_CHILD_EMPTY_FILE = 400666;

        public const int DOCUMENT_IS_CURRENTLY_BEING_EDITED = 400667;
        public const int DOCUMENT_COULD_NOT_BE_READ = 400668;
        public const int DOCUMENT_COULD_NOT_BE_WRITTEN = 400669;

        public const int ADDRESS_REFERENCES_TO_ADDRESS_DATABASE = 400670;

        public const int FABRICATION_LOT_ADD_NOT_ENOUGH_RIGHTS = 400671;
        public const int FABRICATION_LOT_ADD_ELEVATIONS_OR_ELEMENTS_NO_LICENSE = 400672;

        public const int PROJECT_CENTER_DEALER_CANNOT_EXPORT_PROJECT = 400673;

        public const int PROJECT_IS_PARTLY_LOCKED = 400674;

        public const int ELEMENT_PRICELIST_CONFIGURATOR_NO_SYSTEMPICTURE_DEFINED = 400675;

        public const int CANNOT_EDIT_FABRICATION_LOT_NOT_IN_PLANNING = 400676;

        public const int DOCUMENT_TARGET_CANNOT_BE_SOURCE = 400677;

        public const int FABRICATION_LOT_NOT_ALL_ELEVATION_VALID = 400678;

        public const int ELEVATION_IOEMANAGEMENTDATA_NOT_VALID = 400679;

        public const int ELEMENT_PRICELIST_CONFIGURATOR_BEGIN_GET_GDZ_FAILED = 400680;

        public const int PHASE_CREATE_CHILD_UNKNOWN_CONTENT_TYPE = 406081;

        public const int DOCUMENT_INVALID_NAME = 400682;

        public const int DOCUMENT_NO_WRITE_ACCESS = 400683;

        public const int FABRICATION_LOT_IS_LOCKED = 400684;

        public const int REPORT_ONLY_PROJECT_EXPORT_IS_ALLOWED = 400685;

        public const int PROJECT_DATASAFE_NOT_ACTIVE = 400686;

        /// <summary>
        /// The reorder codes close the 500 offset group: 400687 and 400688 refuse reordering an
        /// item against itself, 400689 and 400691 guard the default phase's place, and 400690
        /// rejects an unknown strategy.
        /// </summary>
        public const int ELEVATION_CANNOT_REORDER_SAME_ELEVATION = 400687;

        public const int PHASE_CANNOT_REORDER_SAME_PHASE = 400688;

        public const int PHASE_CANNOT_REORDER_ABOVE_DEFAULT_PHASE = 400689;

        public const int CHILD_REORDER_UNKNOWN_STRATEGY = 400690;

        public const int DEFAULT_PHASE_CANNOT_BE_REORDERED = 400691;

        /// <summary>
        /// Node codes use offset 1500, running from 401501 to 401506. ELEVATION_NOT_READY belongs
        /// to this group even though the other elevation codes sit in the 500 offset group.
        /// </summary>
        public const int NODE_VALUE_CONVERSION_FAILED = 401501;

        public const int NODE_NOT_FOUND = 401502;

        public const int NODE_NOT_VISIBLE = 401503;

        public const int NODE_VALUE_OUT_OF_RANGE = 401504;

        public const int NODE_NOT_SELECTABLE = 401505;

        public const int ELEVATION_NOT_READY = 401506;

        /// <summary>
        /// INTERACTION_REQUIRED alone fills offset 2750.
        /// </summary>
        public const int INTERACTION_REQUIRED = 402751;

        /// <summary>
        /// Offset 3000 starts with conversion codes 403001 to 403004 and continues with fabrication
        /// lot codes from 403005. Other fabrication lot codes, such as 400671 and 400684, stay in
        /// the 500 offset group, so lot errors cannot be found by one range.
        /// </summary>
        public const int PROJECT_CONVERSION_FAILED = 403001;

        public const int PROJECT_CONVERSION_PROJECT_IS_LOCKED = 403002;
        public const int ELEVATIONS_ARE_LOCKED = 403003;

        public const int NO_ELEVATIONS_SELECTED = 403004;

        // Fabrication Lot Service

        public const int FABRICATION_LOT_ADD_PROJECT_NOT_FOUND = 403005;
        /// <summary>
        /// Together with 403005 above, 403006 to 403009 each name one item that a lot addition
        /// could not find or place: an elevation, an instance, the main elevation of an insertion,
        /// or an insertion in a position.
        /// </summary>
        public const int FABRICATION_LOT_ADD_ELEVATION_NOT_FOUND = 403006;
        public const int FABRICATION_LOT_ADD_INSTANCE_NOT_FOUND = 403007;
        public const int FABRICATION_LOT_ADD_INSERTION_MAIN_ELEVATION_NOT_FOUND = 403008;
        public const int FABRICATION_LOT_ADD_INSERTION_NOT_INCLUDED_IN_POSITION = 403009;
        public const int FABRICATION_LOT_IS_USED = 4003010;
    }
}
