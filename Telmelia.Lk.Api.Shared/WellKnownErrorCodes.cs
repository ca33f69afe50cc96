namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Well known error codes for the Lk Api.
    /// </summary>
    public static class WellKnownErrorCodes
    {
        /// <summary>Code for an invalid login without any further details.</summary>
        public const int LOGIN_FAILED = 400001;

        /// <summary>Code for a negative login due to a non-existing user.</summary>
        public const int USER_NOT_FOUND = 400002;

        /// <summary>Code for unsupported operating systems.</summary>
        public const int OS_NOT_VALID = 400251;

        /// <summary>Code for a lack of diskspace to start the api.</summary>
        public const int NOT_ENOUGH_DISK_SPACE = 400252;

        /// <summary>Code for a negative request to create a new project due to missing access rights.</summary>
        public const int PROJECT_CREATE_NOT_ENOUGH_RIGHTS = 400501;

        /// <summary>Code for a negative request to create a new project due to not setting the project in the request.</summary>
        public const int PROJECT_NOT_SET = 400502;

        /// <summary>Code for a negative request to delete a project due to missing access rights.</summary>
        public const int PROJECT_DELETE_NOT_ENOUGH_RIGHTS = 400503;

        /// <summary>Code for a negative request to delete a temporarily locked project.</summary>
        public const int PROJECT_IS_LOCKED = 400504;

        /// <summary>Code for a negative request to get or edit properties of a project due to missing access permission by the user.</summary>
        public const int PROJECT_USER_HAS_NO_ACCESS = 400505;

        /// <summary>Code for a negative request to edit a project as it is already opened for editing by another user.</summary>
        public const int PROJECT_IS_OPENED_BY_OTHER_USER = 400506;

        /// <summary>Code for a negative request to delete a project as it has not been disposed before.</summary>
        public const int PROJECT_DELETE_NOT_DISPOSED = 400507;

        /// <summary>Code for a negative request to delete a project as it is referenced within a fabrication lot.</summary>
        public const int PROJECT_HAS_FABRICATION_LOT_REFERENCE = 400508;

        /// <summary>Code for a negative request to delete a project as it has elevation references to other projects within a fabrication lot.</summary>
        public const int PROJECT_HAS_ELEVATION_WITH_FABRICATION_LOT_REFERENCE = 400509;

        /// <summary>Code for a negative request to delete a project as it has processed and frozen elevations.</summary>
        public const int PROJECT_HAS_FROZEN_ELEVATION = 400510;

        /// <summary>Code for a negative request to get projects as relevant projects don't exist.</summary>
        public const int PROJECT_NOT_FOUND = 400511;

        /// <summary>Code for a negative request to delete the root directory.</summary>
        public const int ROOT_DIRECTORY_CANNOT_BE_DELETED = 400512;

        /// <summary>Code for a negative request to delete the recycle bin.</summary>
        public const int RECYCLE_BIN_CANNOT_BE_DELETED = 400513;

        /// <summary>Code for a negative delete request, because the specified directory does not exist.</summary>
        public const int DIRECTORY_DOES_NOT_EXIST = 400514;

        /// <summary>Code for a negative request to delete a directory with children.</summary>
        public const int NON_EMPTY_DIRECTORY_CANNOT_BE_DELETED = 400515;

        /// <summary>Code for a negative rename or create request, because the specified directory name of the request is empty.</summary>
        public const int DIRECTORY_NAME_MUST_NOT_BE_EMPTY = 400516;

        /// <summary>Code for a negative request to rename the root directory.</summary>
        public const int ROOT_DIRECTORY_CANNOT_BE_RENAMED = 400517;

        /// <summary>Code for a negative request to rename the recycle bin directory.</summary>
        public const int RECYCLE_BIN_CANNOT_BE_RENAMED = 400518;

        /// <summary>Code for a negative request to create or rename a directory with invalid characters.</summary>
        public const int DIRECTORY_NAME_INVALID_CHARS = 400519;

        /// <summary>Code for a negative request to create or rename a directory with the name of the recycle bin.</summary>
        public const int DIRECTORY_NAME_IS_RECYCLE_BIN = 400520;

        /// <summary>Code for a negative rename request, since the specified directory could not be found.</summary>
        public const int PROJECT_CENTER_RENAME_DIRECTORY_NOT_FOUND = 400521;

        /// <summary>Code for a negative create request, because given name to create a directory is too long.</summary>
        public const int DIRECTORY_NAME_IS_TOO_LONG = 400522;

        /// <summary>Code for a negative create request, because given name to create a directory already exists.</summary>
        public const int DIRECTORY_NAME_ALREADY_EXISTS = 400523;

        /// <summary>Code for a negative request to rename a project as it is referenced within a fabrication lot.</summary>
        public const int PROJECT_CENTER_RENAME_FABRICATION_LOT_REFERENCE = 400524;

        /// <summary>Code for a negative request to copy or move a project as it is currently in use.</summary>
        public const int PROJECT_IS_CURRENTLY_IN_USE = 400525;

        /// <summary>Code for a negative request to move an item which is not from type project.</summary>
        public const int PROJECT_MOVE_MUST_BE_PROJECT = 400526;

        /// <summary>Code for a negative request to move a project as the user does not have enough rights.</summary>
        public const int PROJECT_MOVE_NOT_ENOUGH_RIGHTS = 400527;

        /// <summary>Code for a negative request to move a project as it has not been disposed.</summary>
        public const int PROJECT_MOVE_NOT_DISPOSED = 400528;

        /// <summary>Code for a negative request to copy or move a project as it is already contained in the project center.</summary>
        public const int PROJECT_ALREADY_CONTAINED_IN_PROJECT_CENTER = 400529;

        /// <summary>Code for a negative request to copy an item which is not from type project.</summary>
        public const int PROJECT_COPY_MUST_BE_PROJECT = 400530;

        /// <summary>Code for a negative request to copy a project as the user does not have enough rights.</summary>
        public const int PROJECT_COPY_NOT_ENOUGH_RIGHTS = 400531;

        /// <summary>Code for a negative request to load or save project data as the user does not have enough rights.</summary>
        public const int PROJECT_EDIT_NOT_ENOUGH_RIGHTS = 400532;

        /// <summary>Code for a negative request to load or save project data as it has been deleted.</summary>
        public const int PROJECT_IS_DELETED = 400533;

        /// <summary>Code for a negative request to edit a specific value using a invalid hash key value.</summary>
        public const int EDIT_KEY_IS_NOT_VALID = 400534;

        /// <summary>Code for a negative request to output reports due to missing access rights.</summary>
        public const int REPORTS_NOT_ENOUGH_RIGHTS = 400535;

        /// <summary>Code for a negative request to output reports that are not exportable.</summary>
        public const int REPORT_CATEGORY_ONLY_EXPORT = 400536;

        /// <summary>Code for a negative request to set jobnumber with invalid jobnumber value length.</summary>
        public const int PROJECT_JOB_NUMBER_LENGTH_INVALID = 400537;

        /// <summary>Code for a negative request to set project name of length 0.</summary>
        public const int PROJECT_NAME_MUST_HAVE_ATLEAST_ONE_CHAR = 400538;

        /// <summary>Code for a negative request to set project name as empty.</summary>
        public const int PROJECT_NAME_MUST_NOT_BE_EMPTY = 400539;

        /// <summary>Code for a negative request to set project name with invalid name length.</summary>
        public const int PROJECT_NAME_LENGTH_INVALID = 400540;

        /// <summary>Code for a negative request to set project name with invalid value characters.</summary>
        public const int PROJECT_NAME_INVALID_CHARS = 400541;

        /// <summary>Code for a negative request to create a project with project name for which an item with the same name exists within a directory.</summary>
        public const int PROJECT_NAME_ALREADY_EXISTS = 400542;

        /// <summary>Code for a negative request to set offer number with invalid name length.</summary>
        public const int PROJECT_OFFER_NUMBER_LENGTH_INVALID = 400543;

        /// <summary>Code for a negative request to delete a phase due to missing access rights.</summary>
        public const int PHASE_DELETE_NOT_ENOUGH_RIGHTS = 400544;

        /// <summary>Code for a negative request to create a new phase due to missing access rights.</summary>
        public const int PHASE_CREATE_NOT_ENOUGH_RIGHTS = 400545;

        /// <summary>Code for a negative request to delete a phase which represents the projects default phase.</summary>
        public const int PHASE_CAN_NOT_DELETE_DEFAULT_PHASE = 400546;

        /// <summary>Code for a negative request to edit a phase which represents the projects default phase.</summary>
        public const int PHASE_CAN_NOT_EDIT_DEFAULT_PHASE = 400547;

        /// <summary>Code for a negative request to edit phase properties of a phase due to missing access rights.</summary>
        public const int PHASE_EDIT_NOT_ENOUGH_RIGHTS = 400548;

        /// <summary>Code for a negative request to get a phase as the phase don't exist.</summary>
        public const int PHASE_NOT_FOUND = 400549;

        /// <summary>Code for a negative request to edit a specific value using a invalid value.</summary>
        public const int EDIT_VALUE_IS_NOT_VALID = 400550;

        /// <summary>Code for a negative request to set phase name with invalid name length.</summary>
        public const int PHASE_NAME_LENGTH_INVALID = 400551;

        /// <summary>Code for a negative request to set phase name with invalid value characters.</summary>
        public const int PHASE_NAME_INVALID_CHARS = 400552;

        /// <summary>Code for a negative request to create a phase with phase name for which a phase with the same name already exists within a project.</summary>
        public const int PHASE_NAME_ALREADY_EXISTS = 400553;

        /// <summary>Code for a negative request to create a new elevation due to missing access rights.</summary>
        public const int ELEVATION_CREATE_NOT_ENOUGH_RIGHTS = 400554;

        /// <summary>Code for a negative request to create a new elevation due to not setting the elevation in the request.</summary>
        public const int ELEVATION_NOT_SET = 400555;

        /// <summary>Code for a negative request to delete a elevation due to missing access rights.</summary>
        public const int ELEVATION_DELETE_NOT_ENOUGH_RIGHTS = 400556;

        /// <summary>Code for a negative request to delete a temporarily locked elevation.</summary>
        public const int ELEVATION_IS_LOCKED = 400557;

        /// <summary>Code for a negative request to delete a elevation as it is referenced within a fabrication lot.</summary>
        public const int ELEVATION_HAS_FABRICATION_LOT_REFERENCE = 400558;

        /// <summary>Code for a negative request to change a elevation as it is frozen.</summary>
        public const int ELEVATION_IS_FROZEN = 400559;

        /// <summary>Code for a negative request to delete a elevation which is a sub elevation within a insertion.</summary>
        public const int SUB_ELEVATION_CANNOT_BE_DELETED = 400560;

        /// <summary>Code for a negative request to get a elevation as the elevation don't exist.</summary>
        public const int ELEVATION_NOT_FOUND = 400561;

        /// <summary>Code for a negative request to move an item which is not from type elevation.</summary>
        public const int MOVE_TO_PHASE_MUST_BE_ELEVATION = 400562;

        /// <summary>Code for a negative request to move a elevation due to missing access rights.</summary>
        public const int ELEVATION_MOVE_NOT_ENOUGH_RIGHTS = 400563;

        /// <summary>Code for a negative request to move a elevation as it has been deleted.</summary>
        public const int ELEVATION_IS_DELETED = 400564;

        /// <summary>Code for a negative request to move a elevation as it has been unfinisehd.</summary>
        public const int ELEVATION_IS_UNFINISHED = 400565;

        /// <summary>Code for a negative request to move a elevation as it is already contained by the requested phase.</summary>
        public const int ELEVATION_ALREADY_CONTAINED_IN_PHASE = 400566;

        /// <summary>Code for a negative request to move a elevation which is a sub elevation within a insertion.</summary>
        public const int SUB_ELEVATION_CANNOT_BE_MOVED = 400567;

        /// <summary>Code for a negative request to copy an item which is not from type elevation.</summary>
        public const int COPY_TO_PHASE_MUST_BE_ELEVATION = 400568;

        /// <summary>Code for a negative request to copy a elevation due to missing access rights.</summary>
        public const int ELEVATION_COPY_NOT_ENOUGH_RIGHTS = 400569;

        /// <summary>Code for a negative request to copy a elevation which is a sub elevation within a insertion.</summary>
        public const int SUB_ELEVATION_CANNOT_BE_COPIED = 400570;

        /// <summary>Code for a negative request to delete a elevation instance as it is referenced within a fabrication lot.</summary>
        public const int ELEVATION_INSTANCE_HAS_FABRICATION_LOT_REFERENCE = 400571;

        /// <summary>Code for a negative request to alter instance data of an elevation as the instance could not be found.</summary>
        public const int ELEVATION_INSTANCE_NOT_FOUND = 400572;

        /// <summary>Code for a negative request to get instance data for a elevation as there are no such instances.</summary>
        public const int ELEVATION_HAS_NOT_ENOUGH_INSTANCES = 400573;

        /// <summary>Code for a negative request to edit a elevation due to missing access rights.</summary>
        public const int ELEVATION_EDIT_NOT_ENOUGH_RIGHTS = 400574;

        /// <summary>Code for a negative request to create a sub elevation within an other sub elevation.</summary>
        public const int SUB_ELEVATION_CANNOT_CREATE_CHILDREN = 400575;

        /// <summary>Code for a negative request to use instance actions on elevations that does not support instances.</summary>
        public const int ELEVATION_DOES_NOT_SUPPORT_INSTANCES = 400576;

        /// <summary>Code for a negative request to delete a sub elevation within an other sub elevation.</summary>
        public const int SUB_ELEVATION_CANNOT_DELETE_CHILDREN = 400577;

        /// <summary>Code for a negative request to edit the alternative behaviour of a single value on a sub elevation.</summary>
        public const int SUB_ELEVATION_CANNOT_EDIT_ALTERNATIVE = 400578;

        /// <summary>Code for a negative request to edit the amount of a single value on a sub elevation.</summary>
        public const int SUB_ELEVATION_CANNOT_EDIT_AMOUNT = 400579;

        /// <summary>Code for a negative request to create a elevation using CreateEmpty as a ElementType that is not defined as EmptyCreated.</summary>
        public const int ELEVATION_MUST_BE_EMPTY_CREATED = 400580;

        /// <summary>Code for a negative request to create a elevation using Create with a ElementType that is defined as EmptyCreated.</summary>
        public const int ELEVATION_CANNOT_BE_EMPTY_CREATED = 400581;

        /// <summary>Code for a negative request to create elevation using CreateElement as ElementType that is not defined for elements (= is not an element).</summary>
        public const int ELEVATION_MUST_BE_ELEMENT_PRICELIST = 400582;

        /// <summary>Code for a negative request to edit the element type of a single value on a sub elevation.</summary>
        public const int SUB_ELEVATION_CANNOT_EDIT_ELEMENT_TYPE = 400583;

        /// <summary>Code for a negative request to edit element type on an element, that is used by insertions.</summary>
        public const int ELEVATION_CANNOT_CHANGE_TYPE_TO_INSERTION = 400584;

        /// <summary>Code for a negative request to edit the name of a single value on a sub elevation.</summary>
        public const int SUB_ELEVATION_CANNOT_EDIT_NAME = 400585;

        /// <summary>Code for a negative request to set elevation name as empty.</summary>
        public const int ELEVATION_NAME_MUST_NOT_BE_EMPTY = 400586;

        /// <summary>Code for a negative request to set elevation name with invalid length.</summary>
        public const int ELEVATION_NAME_LENGTH_INVALID = 400587;

        /// <summary>Code for a negative request to set elevation name with invalid characters.</summary>
        public const int ELEVATION_NAME_INVALID_CHARS = 400588;

        /// <summary>Code for a negative request to set elevation name with a name that already exists in this elevation.</summary>
        public const int ELEVATION_NAME_ALREADY_EXISTS = 400589;

        /// <summary>Code for a negative request to change the processing status of a single value on a sub elevation.</summary>
        public const int SUB_ELEVATION_CANNOT_EDIT_PROCESSING_STATUS = 400590;

        /// <summary>Code for a negative request to change the processing status of the elevation not valid in current context.</summary>
        public const int ELEVATION_PROCESSING_STATUS_NOT_VALID = 400591;

        /// <summary>Code for a negative request to lock a elevation that is already locked by ourselves.</summary>
        public const int ELEVATION_IS_ALREADY_BEING_EDITED_BY_SELF = 400592;

        /// <summary>Code for a negative request to lock a elevation that is already locked by somebody else.</summary>
        public const int ELEVATION_IS_ALREADY_BEING_EDITED_BY_USER = 400593;

        /// <summary>Code for a negative request to show elevation that has backup, but not with deleted or unfinished state.</summary>
        public const int ELEVATION_HAS_BACKUP = 400594;

        /// <summary>Code for a negative request to get list of export formats for a status report because StatusReport.exe is not available.</summary>
        public const int STATUS_REPORT_PROGRAM_UNAVAILABLE = 400595;

        /// <summary>Code for a negative request to change the language of a setting container hive to an invalid (unknown) value.</summary>
        public const int SETTING_CONTAINER_INVALID_LANGUAGE = 400596;

        /// <summary>Code for a negative request to get a thumbnail of an element pricelist configurator which does not exist (anymore).</summary>
        public const int ELEMENT_PRICELIST_CONFIGURATOR_PREVIEW_NOT_FOUND = 400597;

        /// <summary>Code for a negative request to get configurator information for the jedci project that is not an element pricelist.</summary>
        public const int ELEMENT_PRICELIST_CONFIGURATOR_SUPPORTS_ONLY_ELEMENT_PRICELISTS = 400598;

        /// <summary>Code for a negative request to alter a configurator property that does not exist in the current 2d scene.</summary>
        public const int INVALID_CONFIGURATION_PROPERTY_ID = 400599;

        /// <summary>Code for a negative request to alter a configurator property as reference file is locked.</summary>
        public const int CONFIGURATION_PROPERTY_FILE_LOCKED = 400600;

        /// <summary>Code for a negative request to update the parts list for a project as the user does not have enough rights.</summary>
        public const int PROJECT_UPDATE_PARTS_LISTS_NOT_ENOUGH_RIGHTS = 400601;

        /// <summary>Code for a negative request to update the parts list for an project as this project is a sub elevation and can not be processed standalone.</summary>
        public const int PROJECT_SUB_ELEVATION_NOT_ALLOWED_IN_UPDATE_PARTS_LISTS = 400602;

        /// <summary>Code for a negative request to get the quotation price of an elevation as the user does not have enough rights.</summary>
        public const int ELEVATION_GET_QUOTATION_PRICE_NOT_ENOUGH_RIGHTS = 400603;

        /// <summary>Code for a negative request to get the quotation price of an elevation as the global setting misses necessary rights.</summary>
        public const int PROJECT_CENTER_SETTING_QUOTATION_PRICE_NOT_ENABLED = 400604;

        /// <summary>Code for a negative request to an elevation as it is in the recycle bin.</summary>
        public const int ELEVATION_IS_IN_RECYCLEBIN = 400605;

        /// <summary>Code for a negative request to import a project file that could not be imported.</summary>
        public const int PROJECT_CENTER_PROJECT_COULD_NOT_BE_IMPORTED = 400606;

        /// <summary>Code for a negative request to create or rename an directory below recycle bin.</summary>
        public const int RECYCLE_BIN_CANNOT_CONTAIN_DIRECTORIES = 400607;

        /// <summary>Code for a negative request to create or rename a directory with invalid characters.</summary>
        public const int DIRECTORY_NAME_CONTAINS_INVALID_CHARS = 400608;

        /// <summary>Code for a negative request to create or rename a directory with a trailing dot.</summary>
        public const int DIRECTORY_NAME_CONTAINS_TRAILING_DOT = 400609;

        /// <summary>Code for a negative request to copy or move an elevation in a phase with a fabrication lot assigned.</summary>
        public const int PHASE_CANNOT_COPY_OR_MOVE_ELEVATION = 400616;

        /// <summary>Code for a negative request to add an insertion that has documents assigned to the fabrication area.</summary>
        public const int ELEVATION_INSTANCE_HAS_DOCUMENTS = 400617;

        /// <summary>Code for a negative request to add an insertion that has description assigned to the fabrication area.</summary>
        public const int ELEVATION_INSTANCE_HAS_DESCRIPTION = 400618;

        /// <summary>Code for a negative request to add an element with a notsupported element type.</summary>
        public const int ELEVATION_INVALID_ELEMENT_TYPE = 400619;

        /// <summary>Code for a negative request to use an invalid amount count.</summary>
        public const int ELEVATION_INVALID_AMOUNT = 400620;

        /// <summary>Code for a negative request of get positions as the elevation partlist is not available.</summary>
        public const int ELEVATION_PARTS_LIST_FILE_COULD_NOT_BE_CREATED = 400621;

        /// <summary>Code for a negative request to execute the file handler without setting source data.</summary>
        public const int FILE_HANDLER_NO_SOURCE = 400622;

        /// <summary>Code for a negative request to execute the file handler without setting filters.</summary>
        public const int FILE_HANDLER_EMPTY_FILTER = 400623;

        /// <summary>Code for a negative request to execute an elevation relevant request for a project without an elevation.</summary>
        public const int PROJECT_HAS_NO_ELEVATION = 400624;

        /// <summary>Code for a negative request to execute an elevation relevant request for a project without an valid elevation.</summary>
        public const int PROJECT_HAS_NO_VALID_ELEVATION = 400625;

        /// <summary>Code for a negative request to execute an elevation relevant request for a project without a valid selected elevation.</summary>
        public const int PROJECT_NO_VALID_ELEVATION_SELECTED = 400626;

        /// <summary>Code for a negative request for a element pricelist configurator, where the data is not a valid xml2d content.</summary>
        public const int ELEVATION_SETUP_2D_CONTENT_IS_NOT_VALID_2D_XML = 400627;

        /// <summary>Code for a negative request for a element pricelist configurator, where the xml2d is not from type cadxml.</summary>
        public const int ELEVATION_SETUP_2D_INVALID_CONTENT_TYPE = 400628;

        /// <summary>Code for a failed request to get the thumbnail of an element pricelist configurator.</summary>
        public const int ELEMENT_PRICELIST_CONFIGURATOR_BEGIN_GET_THUMBNAIL_FAILED = 400629;

        /// <summary>Code for a negative request to use SetInsertionRelations even the ift recommendations for insertions are not enabled.</summary>
        public const int ELEVATION_REPORT_IFT_INSERTION_RECOMMENDATION_NOT_ENABLED = 400630;

        /// <summary>Code for a negative request to use energy efficiency label with unknown/wrong system specifier.</summary>
        public const int ELEVATION_REPORT_INVALID_SYSTEM = 400631;

        /// <summary>Code for a negative request to use energy efficiency label with invalid configuration.</summary>
        public const int ELEVATION_REPORT_ENERGYLABEL_NOT_ALLOWED = 400632;

        /// <summary>Code for a negative request to use CreateGDZByFormat with a format that is not supported.</summary>
        public const int ELEVATION_GDZ_FORMAT_NOT_SUPPORTED = 400633;

        /// <summary>Code for a negative request to use an element filter with an invalid state.</summary>
        public const int ELEVATION_INVALID_STATE = 400634;

        /// <summary>Code for a negative request to use create an element with an invalid element type.</summary>
        public const int ELEVATION_ELEMENT_TYPE_NOT_SUPPORTED = 400635;

        /// <summary>Code for a negative request to use create an element using an project type that is not supported by the current license.</summary>
        public const int ELEVATION_PROJECT_TYPE_NOT_SUPPORTED = 400636;

        /// <summary>Code for a negative create report request, where not all CE related data is set (customer, adress information).</summary>
        public const int ELEVATION_REPORT_CEDATA_NOT_COMPLETE = 400637;

        /// <summary>Code for a negative request to use energy efficiency label without EU Configuration (needed for EnergyLabels).</summary>
        public const int ELEVATION_REPORT_ENERGYLABEL_NOT_ENABLED = 400638;

        /// <summary>Code for a negative request to use an report id, which is not valid (maybe report was cancelled).</summary>
        public const int ELEVATION_REPORT_ID_INVALID = 400639;

        /// <summary>Code for a negative request for creating a report and its not valid in current context (has to be calculated).</summary>
        public const int ELEVATION_REPORT_INVALID_PROJECT_TYPE = 400640;

        /// <summary>Code for a negative request for creating a report using an invalid elevation state.</summary>
        public const int ELEVATION_REPORT_ELEVATION_STATE_INVALID = 400641;

        /// <summary>Code for a negative request for creating a report, where no own address is configured.</summary>
        public const int ELEVATION_REPORT_NO_OWN_ADDRESS_DEFINED = 400642;

        /// <summary>Code for a negative request for creating a report, where no company is configured.</summary>
        public const int ELEVATION_REPORT_NO_COMPANY_DEFINED = 400643;

        /// <summary>Code for a negative request for creating a report, where no street is configured.</summary>
        public const int ELEVATION_REPORT_NO_STREET_DEFINED = 400644;

        /// <summary>Code for a negative request for creating a report, where no postal code is configured.</summary>
        public const int ELEVATION_REPORT_NO_POSTALCODEDEFINED = 400645;

        /// <summary>Code for a negative request for creating a report, where no city is configured.</summary>
        public const int ELEVATION_REPORT_NO_CITY_DEFINED = 400646;

        /// <summary>Code for a negative request for creating a report, where no country is configured.</summary>
        public const int ELEVATION_REPORT_NO_COUNTRY_DEFINED = 400647;

        /// <summary>Code for a negative request for creating a report, where no user name is configured.</summary>
        public const int ELEVATION_REPORT_NO_USER_NAME_DEFINED = 400648;

        /// <summary>Code for a negative request for creating a report, where no e-mail is configured.</summary>
        public const int ELEVATION_REPORT_NO_MAIL_DEFINED = 400649;

        /// <summary>Code for a negative request to change the CEData of a position for a project where this is not enabled in the Jedci Settings.</summary>
        public const int ELEVATION_REPORT_CE_DATA_NOT_ENABLED = 400650;

        /// <summary>Code for a negative request to set elevation information with an invalid format.</summary>
        public const int ELEVATION_INFORMATION_INVALID_FORMAT = 400651;

        /// <summary>Code for a negative request to create a report, where the report output format (csv for example) is not supported.</summary>
        public const int PROJECT_UNSUPPORTED_REPORT_OUTPUT_FORMAT = 400652;

        /// <summary>Code for a negative element pricelist configurator request with an unknown viewport.</summary>
        public const int ELEMENT_PRICELIST_UNKNOWN_VIEWPORT = 400653;

        /// <summary>Code for a negative request to edit a project status while the project has an invalid status.</summary>
        public const int PROJECT_CANNOT_EDIT_STATUS = 400654;

        /// <summary>Code for a negative request to a nonexisting document.</summary>
        public const int DOCUMENT_NOT_FOUND = 400655;

        /// <summary>Code for a negative request to an elevation or data history related information from a fabrication lot that is stored within a locked project.</summary>
        public const int ELEVATION_FABRICATION_LOT_CANNOT_GET_DATA_HISTORY = 400656;

        /// <summary>Code for a negative request to execute a search agent command with missing parameters.</summary>
        public const int SEARCH_AGENT_MISSING_PARAMETER = 400657;

        /// <summary>Code for a negative request to execute a search agent command with invalid parameters.</summary>
        public const int SEARCH_AGENT_INVALID_PARAMETER = 400658;

        /// <summary>Code for a negative request to execute a search agent command with an invalid directory name (containing invalid characters).</summary>
        public const int SEARCH_AGENT_DIRECTORY_NOT_FOUND = 400659;

        /// <summary>Code for a negative request to read a created file as binary stream, where the file does not exist.</summary>
        public const int NO_FILE_FOUND = 400660;

        /// <summary>Code for a negative request to create a child within a phase that refers to create an element, where this request is to launch jcd (not the UI related flow).</summary>
        public const int PHASE_CREATE_CHILD_NOT_IN_UI_MODE = 400661;

        /// <summary>Code for a negative request to create a child within a phase that refers to create an element, where the element type does not match the configuration within the file (when 2d xml is used).</summary>
        public const int PHASE_CREATE_CHILD_WITH_2D_XML_INCORRECT_ELEMENT_TYPE = 400662;

        /// <summary>Code for a negative request to create a child within a phase that refers to create an element, but it was not possible to find the configuration file (when 2d xml is used).</summary>
        public const int PHASE_CREATE_CHILD_PRESET_2D_XML_FILE_NOT_DEFINED = 400663;

        /// <summary>Code for a negative request to set an invalid 2d xml in the setup2d property (check range of viewports).</summary>
        public const int DRAWABLE_INVALID_VALUE_RANGE = 400664;

        /// <summary>Code for a negative request to a nonexixting database.</summary>
        public const int ELEVATION_DATABASE_NOT_FOUND = 400665;

        /// <summary>Code for a negative request to create a phase within a phase that refers to import third party data as the file content is empty (this error only occurs with json requests).</summary>
        public const int PROJECT_CENTER_IMPORT_CHILD_EMPTY_FILE = 400666;

        /// <summary>
        /// Code for a negative request to edit a document which is currently in use by other processes (bim).
        /// </summary>
        public const int DOCUMENT_IS_CURRENTLY_BEING_EDITED = 400667;

        /// <summary>
        /// Code for a failed read request which failed reading the document.
        /// </summary>
        public const int DOCUMENT_COULD_NOT_BE_READ = 400668;

        /// <summary>
        /// Code for a failed write request for not being able to write a valid network 3d content into a bimxml document.
        /// </summary>
        public const int DOCUMENT_COULD_NOT_BE_WRITTEN = 400669;

        /// <summary>
        /// Code for a failed create request for being unable to apply address references to be consistent with the current address database.
        /// </summary>
        public const int ADDRESS_REFERENCES_TO_ADDRESS_DATABASE = 400670;

        /// <summary>Code for a negative request to add a project to a fabrication lot due to missing access rights.</summary>
        public const int FABRICATION_LOT_ADD_NOT_ENOUGH_RIGHTS = 400671;

        /// <summary>Code for a negative request to add elevations or elements to a fabrication lot due to a missing license.</summary>
        public const int FABRICATION_LOT_ADD_ELEVATIONS_OR_ELEMENTS_NO_LICENSE = 400672;

        /// <summary>Code for a negative request to export a project at the project center dealer directory.</summary>
        public const int PROJECT_CENTER_DEALER_CANNOT_EXPORT_PROJECT = 400673;

        /// <summary>Code for a negative request to a setting that is used by parts of a project which are currently locked.</summary>
        public const int PROJECT_IS_PARTLY_LOCKED = 400674;

        /// <summary>Code for a negative request to a sub element without a system picture set.</summary>
        public const int ELEMENT_PRICELIST_CONFIGURATOR_NO_SYSTEMPICTURE_DEFINED = 400675;

        /// <summary>Code for a negative request to edit a fabrication lot that is not in edit mode (is not in planning mode).</summary>
        public const int CANNOT_EDIT_FABRICATION_LOT_NOT_IN_PLANNING = 400676;

        /// <summary>Code for a negative request to link a model document that is also a source model.</summary>
        public const int DOCUMENT_TARGET_CANNOT_BE_SOURCE = 400677;

        /// <summary>Code for a negative request to edit a fabrication lot where not all elevations are valid.</summary>
        public const int FABRICATION_LOT_NOT_ALL_ELEVATION_VALID = 400678;

        /// <summary>Code for a negative request as the management data of an elevation is not valid.</summary>
        public const int ELEVATION_IOEMANAGEMENTDATA_NOT_VALID = 400679;

        /// <summary>Code for an cancelled request to get an element pricelist element preview.</summary>
        public const int ELEMENT_PRICELIST_CONFIGURATOR_BEGIN_GET_GDZ_FAILED = 400680;

        /// <summary>Code for a negative request to create a child within a phase expecting a 2d xml with different content types.</summary>
        public const int PHASE_CREATE_CHILD_UNKNOWN_CONTENT_TYPE = 406081;

        /// <summary>Code for a failed create request for not passing a valid name.</summary>
        public const int DOCUMENT_INVALID_NAME = 400682;

        /// <summary>
        /// Code for a negative request to edit a document where no write access is given.
        /// </summary>
        public const int DOCUMENT_NO_WRITE_ACCESS = 400683;

        /// <summary>Code for a negative request to edit a locked fabrication lot.</summary>
        public const int FABRICATION_LOT_IS_LOCKED = 400684;

        /// <summary>Code for a negative request to create a report which is not a project export report.</summary>
        public const int REPORT_ONLY_PROJECT_EXPORT_IS_ALLOWED = 400685;

        /// <summary>Code for a negative request to use datasafe functions with a datasafe that is not active.</summary>
        public const int PROJECT_DATASAFE_NOT_ACTIVE = 400686;

        /// <summary>Code for a negative request to reorder the same elevation as a reorder target.</summary>
        public const int ELEVATION_CANNOT_REORDER_SAME_ELEVATION = 400687;

        /// <summary>Code for a negative request to reorder the same phase as a reorder target.</summary>
        public const int PHASE_CANNOT_REORDER_SAME_PHASE = 400688;

        /// <summary>Code for a negative request to reorder a child phase above the default phase.</summary>
        public const int PHASE_CANNOT_REORDER_ABOVE_DEFAULT_PHASE = 400689;

        /// <summary>Code for a negative request to sort the children of a container with an unknown sort strategy.</summary>
        public const int CHILD_REORDER_UNKNOWN_STRATEGY = 400690;

        /// <summary>Code for a negative request to reorder the default phase, which is not allowed.</summary>
        public const int DEFAULT_PHASE_CANNOT_BE_REORDERED = 400691;

        /// <summary>Code for a negative request to edit the Comment property of an elevation, which is only allowed in UI Mode.</summary>
        public const int ELEVATION_EDIT_COMMENT_ONLY_IN_UI_MODE = 400692;

        /// <summary>Code for a negative request to get the calculation price of an elevation as the user does not have enough rights.</summary>
        public const int ELEVATION_GET_CALCULATION_PRICE_NOT_ENOUGH_RIGHTS = 400693;

        /// <summary>Code for a negative request to get the calculation price of an elevation as the global setting misses necessary rights.</summary>
        public const int PROJECT_CENTER_SETTING_CALCULATION_PRICE_NOT_ENABLED = 400694;

        /// <summary>Code for a negative request about data history of elevation with an elevation type which is not supported.</summary>
        public const int ELEVATION_TYPE_NOT_SUPPORTED = 400695;

        /// <summary>Code for a negative request about importing third party data as no valid elevation history entry could be found.</summary>
        public const int PHASE_IMPORT_CHILD_NO_VALID_ELEVATION_HISTORY_ENTRY_FOUND = 400696;

        /// <summary>Code for a negative request to import projects due to missing access rights for every project.</summary>
        public const int ELEVATION_IMPORT_NOT_ENOUGH_RIGHTS = 400697;

        /// <summary>Code for a negative request to a elevation that was processed by another program and should now be later on modified with the api.</summary>
        public const int ELEVATION_PROCESSING_STATUS_FROZEN_IS_SET_BY_DIFFERENT_PROGRAM = 400698;

        /// <summary>Code for a negative request to delete a project as it has elevation with segments which referenced within a fabrication lot.</summary>
        public const int ELEVATION_SEGMENTS_HAVE_FABRICATION_LOT_REFERENCE = 400699;

        /// <summary>Code for a negative request to delete a project as it has segments of a elevation referenced within a fabrication lot.</summary>
        public const int ELEVATION_OF_SEGMENT_HAS_FABRICATION_LOT_REFERENCE = 400700;

        /// <summary>Code for a negative request to delete a fabrication lot add elevation as it is already used within a fabrication lot.</summary>
        public const int PROJECT_CENTRE_FABRICATION_LOT_ADD_ELEVATION_IS_USED = 400701;

        /// <summary>Code for a negative request to split an elevation in a phase without enough rights.</summary>
        public const int PHASE_SPLIT_CHILD_NOT_ENOUGH_RIGHTS = 400702;

        /// <summary>Code for a negative request to split an elevation within an other sub elevation.</summary>
        public const int SUB_ELEVATION_CANNOT_BE_SPLITTED = 400703;

        /// <summary>Code for a negative request to split a heroal elevation, as this is not supported.</summary>
        /// <remarks>Code is the same as old API</remarks>
        public const int HEROAL_ELEVATION_CANNOT_BE_SPLITTED = 400704;

        /// <summary>Code for a negative request to copy a heroal elevation, as this is not supported.</summary>
        /// <remarks>Code is the same as old API</remarks>
        public const int HEROAL_ELEVATION_CANNOT_BE_COPIED = 400705;

        /// <summary>Code for a negative request to move a heroal elevation, as this is not supported.</summary>
        /// <remarks>Code is the same as old API</remarks>
        public const int HEROAL_ELEVATION_CANNOT_BE_MOVED = 400706;

        /// <summary>Code for a negative request missing a non optional request parameter.</summary>
        public const int MISSING_PARAMETER = 400707;

        /// <summary>Code for a negative request to create an export file that could not be created.</summary>
        public const int CANNOT_CREATE_EXPORT_FILE = 400708;

        /// <summary>Code for a negative request to delete a project as it has not been disposed before.</summary>
        public const int PROJECT_ARCHIVE_NOT_DISPOSED = 400709;

        /// <summary>Code for a negative request to delete a project as it is archived.</summary>
        public const int PROJECT_IS_ARCHIVED = 400710;

        /// <summary>Code for a negative request to restore an elevation due to missing access rights.</summary>
        public const int ELEVATION_RESTORE_NOT_ENOUGH_RIGHTS = 400711;

        /// <summary>Code for a negative request to restore an elevation that is not deleted.</summary>
        public const int ELEVATION_IS_NOT_DELETED = 400712;

        /// <summary>Code for a negative request to lock an elevation that could not be locked because of missing rights, ...</summary>
        public const int ELEVATION_COULD_NOT_BE_LOCKED = 400713;

        /// <summary>Code for a negative request to import child into fabrication lot phase is forbidden.</summary>
        public const int PHASE_FABRICATION_LOT_CANNOT_IMPORT_CHILD = 400714;

        /// <summary>Code for a negative request to split an elevation within a fabrication lot phase.</summary>
        public const int PHASE_FABRICATION_LOT_CANNOT_SPLIT_ELEVATION = 400715;

        /// <summary>Code for a negative login for elevation scope with no active selected elevation.</summary>
        public const int LOGIN_SCOPE_ELEVATION_NO_ELEVATION_SELECTED = 400716;

        /// <summary>Code is sent if the user tries to create a report or another feature which only supports a single position.</summary>
        public const int REPORT_SUPPORTS_ONLY_SINGLE_POSITION = 400717;

        /// <summary>
        /// Code is sent if the user tries to create a report or another feature which is not supported in silent mode.
        /// </summary>
        public const int REPORT_NOT_SUPPORTED_IN_SILENT_MODE = 400718;

        /// <summary>
        /// Code is sent if the user tries to create a report or another feature which needs a calculated project (even that is not neccesary to calculate a project).
        /// </summary>
        public const int PROJECT_NOT_CALCULATED = 400719;

        /// <summary>
        /// Code is sent if the user tries to create a project without an valid BIM license.
        /// </summary>
        public const int NO_BIM_LICENSE = 400720;

        /// <summary>
        /// Code is sent if the user tries to use an element but it is invalid.
        /// </summary>
        public const int ELEVATION_IS_INVALID = 400721;

        /// <summary>
        /// Code is sent if the user tries to use an insertion but it is invalid.
        /// </summary>
        public const int INSERTION_IS_INVALID = 400722;

        /// <summary>
        /// Code is sent if the user tries to use a segment but it is invalid.
        /// </summary>
        public const int SEGMENT_IS_INVALID = 400723;

        /// <summary>
        /// Code is sent if the user started an export but it failed.
        /// </summary>
        public const int PROJECT_EXPORT_FAILED = 400724;

        /// <summary>
        /// Code is sent if the porject does not support the desired export
        /// </summary>
        public const int EXPORT_TYPE_NOT_SUPPORTED = 400725;

        /// <summary>
        /// Code is sent if the ExportType is needed by the called method, but is missing
        /// </summary>
        public const int EXPORT_TYPE_IS_REQUIRED = 400726;

        /// <summary>Code for a negative request to sort the children of a container with an unknown sort strategy.</summary>
        public const int SORT_CHILDREN_UNKNOWN_STRATEGY = 400727;

        /// <summary>Code for a negative request to change reorder of a child between different phases.</summary>
        public const int CHILD_REORDER_CANNOT_REORDER_DIFFERENT_PHASES = 400728;

        /// <summary>Code for a negative request to change the reorder of a element of a fabrication lot phase.</summary>
        public const int PHASE_FABRICATION_LOT_CANNOT_REORDER_CHILD = 400729;

        /// <summary>Code for a negative request to change the sorting of a element of a fabrication lot phase.</summary>
        public const int PHASE_FABRICATION_LOT_CANNOT_SORT_CHILDREN = 400730;


        /// <summary>Code for a negative request to delete project center elements but nothing is selected.</summary>
        public const int NO_PROJECTS_SELECTED = 400731;

        /// <summary>Code for a negative request to get element pricelist elements at a sub element or element that is not an element pricelist.</summary>
        public const int ELEMENT_PRICELIST_NO_ELEMENT_PRICELISTS_FOUND = 400732;

        /// <summary>Code for a negative response, because a position configuration could not be deleted.</summary>
        public const int DELETE_POSITION_CONFIGURATION_FAILED = 400734;

        /// <summary>Code for a negative response, because a parts list could not be updated, because the project is not from type updatable.</summary>
        public const int UPDATE_PARTS_LISTS_FAILED = 400735;

        /// <summary>Code for a negative request to open documents when no document is selected.</summary>
        public const int NO_DOCUMENTS_SELECTED = 400736;

        /// <summary>Code for a negative request to open documents when only shortcuts are selected.</summary>
        public const int ONLY_SHORTCUTS_SELECTED = 400737;

        /// <summary>Code for a negative request to jump to an invalid index.</summary>
        public const int INVALID_INDEX = 400738;

        /// <summary>Code for a negative request to edit the amount of a Heroal elevation.</summary>
        public const int HEROAL_ELEVATION_CANNOT_EDIT_AMOUNT = 400739;

        /// <summary>Code for a negative request to edit the amount of Solarlux elevations.</summary>
        public const int SOLARLUX_ELEVATION_CANNOT_EDIT_AMOUNT = 400740;

        /// <summary>Code for a negative request to edit the alternative of Solarlux elevations.</summary>
        public const int SOLARLUX_ELEVATION_CANNOT_EDIT_ALTERNATIVE = 400741;

        /// <summary>
        /// Code is sent if a value for an elevation contains invalid values.
        /// </summary>
        public const int ELEVATION_INVALID_DATA = 400742;

        /// <summary>Code for a negative request, because a projec with the given jobnumber already exists.</summary>
        public const int PROJECT_JOB_NUMBER_ALREADY_EXISTS = 400743;

        /// <summary>Code for a negative request, because a projec with the given offernumber already exists.</summary>
        public const int PROJECT_OFFER_NUMBER_ALREADY_EXISTS = 400744;

        /// <summary>Code for a negative login with non-customer users in a non-customer scenario.</summary>
        public const int LOGINSCOPE_DONT_SHOW_CUSTOMER_USERSURVEY = 400747;

        /// <summary>Code for a negative request to edit the amount and alternative at the same time of Solarlux elevations.</summary>
        public const int SOLARLUX_ELEVATION_CANNOT_EDIT_AMOUNT_AND_ALTERNATIVE = 400748;

        /// <summary>Code for a negative request to create a new Heroal elevation due to not setting the elevation property in the request.</summary>
        public const int HEROAL_ELEVATION_CANNOT_CREATE_CHILD = 400749;

        /// <summary>Code for a negative request to delete a Heroal elevation child as it is not supported.</summary>
        public const int HEROAL_ELEVATION_CANNOT_DELETE_CHILD = 400750;

        /// <summary>Code for a negative request to create a new Solarlux elevation due to not setting the elevation property in the request.</summary>
        public const int SOLARLUX_ELEVATION_CANNOT_CREATE_CHILD = 400751;

        /// <summary>Code for a negative request to delete a Solarlux elevation child as it is not supported.</summary>
        public const int SOLARLUX_ELEVATION_CANNOT_DELETE_CHILD = 400752;

        /// <summary>
        /// Code for a negative request because the count of elevations and values is not equal.
        /// </summary>
        public const int ELEVATION_AND_VALUE_COUNT_NOT_EQUAL = 400754;

        /// <summary>
        /// Code for a negative request because using the hash key for a not supported edit key.
        /// </summary>
        public const int EDIT_KEY_NOT_SUPPORTED = 400755;

        /// <summary>
        /// A request can also fail, if projects / elevation are ignored and not supported.
        /// </summary>
        public const int IGNORED_NOT_SUPPORTED_ELEVATION = 400756;

        /// <summary>Code for a request where an value is not registered in LKDB for a nodevalue which is not a bool or string (conversion will fail).</summary>
        public const int NODE_VALUE_CONVERSION_FAILED = 401501;

        /// <summary>Code of response when a non-existing node details are requested.</summary>
        public const int NODE_NOT_FOUND = 401502;

        /// <summary>Code of response when a visibility is set on a not initialized node (or a node that is already uninitialized again).</summary>
        public const int NODE_NOT_VISIBLE = 401503;

        /// <summary>Code of response when a value is set on a node that is out of range.</summary>
        public const int NODE_VALUE_OUT_OF_RANGE = 401504;

        /// <summary>Code of response when a non-selectable node is set.</summary>
        public const int NODE_NOT_SELECTABLE = 401505;

        /// <summary>Code of response when the API is not ready for the current request (reason depends on the context, like context not available, wrong elevation state (frozen), ...).</summary>
        public const int ELEVATION_NOT_READY = 401506;

        /// <summary>Code of response when no temp environment could be generated for the webclient access.</summary>
        public const int INTERACTION_REQUIRED = 402751;

        /// <summary>Code for a general error when converting a project.</summary>
        public const int PROJECT_CONVERSION_FAILED = 403001;

        /// <summary>Code for a negative request to convert a project currently locked.</summary>
        public const int PROJECT_CONVERSION_PROJECT_IS_LOCKED = 403002;

        /// <summary>Code for a negative request to edit elevations as they are temporarily locked.</summary>
        public const int ELEVATIONS_ARE_LOCKED = 403003;

        /// <summary>Code for a negative response for lack of elevations.</summary>
        public const int NO_ELEVATIONS_SELECTED = 403004;

        /// <summary>Code for a negative request to add a project as it could not be found or loaded correctly.</summary>
        public const int FABRICATION_LOT_ADD_PROJECT_NOT_FOUND = 403005;

        /// <summary>Code for a negative request to add an elevation as it could not be found or loaded correctly.</summary>
        public const int FABRICATION_LOT_ADD_ELEVATION_NOT_FOUND = 403006;

        /// <summary>Code for a negative request to add an instance as it could not be found or loaded correctly.</summary>
        public const int FABRICATION_LOT_ADD_INSTANCE_NOT_FOUND = 403007;

        /// <summary>Code for a negative request to add an insertion as its referenced sub elevation is not at main elevation.</summary>
        public const int FABRICATION_LOT_ADD_INSERTION_MAIN_ELEVATION_NOT_FOUND = 403008;

        /// <summary>Code for a negative request to add an insertion as position of its sub elevation has not been included.</summary>
        public const int FABRICATION_LOT_ADD_INSERTION_NOT_INCLUDED_IN_POSITION = 403009;

        /// <summary>Code for a negative request to grant read or write access on a locked fabriaction lot.</summary>
        public const int FABRICATION_LOT_IS_USED = 403010;

        /// <summary>Code for a negative request to open a document which is locked.</summary>
        public const int DOCUMENT_IS_LOCKED = 403011;

        /// <summary>Code for a negative request to add a segment as the position of the insertion (parent) is not included.</summary>
        public const int FABRICATION_LOT_ADD_SEGMENT_NOT_INCLUDED_IN_POSITION = 403012;

        /// <summary>Code for a negative request, because loading of position data for the report construction failed.</summary>
        public const int LOAD_POSITION_DATA_FAILED = 403014;

        /// <summary>Code for a negative login for a multicompany user, because company was switched by password.</summary>
        public const int MULTICOMPANY_LOGIN_AS_COMPANY_ADMIN_RESTART_REQUIRED = 402002;

        /// <summary>
        /// Code for a failed create or check out request for not being able to find a license inside a repository.
        /// </summary>
        public const int LICENSE_NOT_FOUND = 404752;
    }
}
