using System;

namespace Telmelia.Lk.Api.Shared
{
	/// <summary>
	/// Provides all parameter keys that are used in various Open API functions.
	/// </summary>
	public static class WellKnownParameterKey
	{
		/// <summary>
		/// Represents all possible input parameters in order to call one of the Elevation related functions in <see cref="IFunctionController" />.
		/// </summary>
		public static class Elevation
		{
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IFunctionController.ConfigureElementPricelist(Guid, System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public class ElementPricelistConfigurator
			{
				/// <summary>
				/// Indicates whether the element pricelist should support multiple pages.
				/// If not specified, the value 'false' will be assumed.
				/// </summary>
				public const string MultiPageSupported = "MULTIPAGE_SUPPORTED";
				/// <summary>
				/// Read from the same dictionary as MultiPageSupported. No default is stated for
				/// it, so pass it explicitly.
				/// </summary>
				public const string ApplyPreviousSelection = "APPLY_PREVIOUS_SELECTION";
			}

			/// <summary>
			/// Represents settings that may be optional when using the functions <see cref="IFunctionController.IsElementPricelistValid(Guid)"/> or <see cref="IProjectFunctionUi.IsElementPricelistValid(Guid)"/>.
			/// </summary>
			public class Gdz
			{
				/// <summary>
				/// Forces the format of the GDZ to be in specific encoding.
				/// Example:
				/// "FORMAT=UTF8" or "FORMAT=WINDOWSANSI"
				/// </summary>
				public const string Format = "FORMAT";
			}

			/// <summary>
			/// These keys all start with ELEVATION_INFORMATION_, so unlike the short drawing keys
			/// they cannot clash with a bare FORMAT.
			/// </summary>
			public class Information
			{
				/// <summary>
				/// Indicates whether the format of the paragraphs should be (re)formatted.
				/// If not specified, the value 'false' will be assumed.
				/// </summary>
				public const string Format = "ELEVATION_INFORMATION_FORMAT";
				/// <summary>
				/// Indicates whether metric values should be used for the calculation.
				/// If not specified, the value 'false' will be assumed.
				/// </summary>
				public const string UseMetric = "ELEVATION_INFORMATION_USE_METRIC";
				/// <summary>
				/// Defines the amount of detail that should be generated in the paragraphs.
				/// If not specified, the value 'NORMAL' will be assumed.
				/// Example:
				/// "ELEVATION_INFORMATION_LEVEL_OF_DETAIL=OVERVIEW"
				/// "ELEVATION_INFORMATION_LEVEL_OF_DETAIL=NORMAL"
				/// </summary>
				public const string LevelOfDetail = "ELEVATION_INFORMATION_LEVEL_OF_DETAIL";
			}

			/// <summary>
			/// Represents all possible input parameters in order to call the <c>CreateElevation</c> functions in <see cref="IProjectFunctionUi" />.
			/// </summary>
			public static class Creation
			{
				/// <summary>
				/// Indicates whether the created elevation(s) should be opened or not.
				/// If not specified, the value 'false' will be assumed.
				/// </summary>
				public const string OpenElevationOnCreate = "ELEVATION_OPEN_ELEVATION_ON_CREATE";
				/// <summary>
				/// Determines which of the possible elevations should be opened.
				/// If not specified, the last element in the list will be chosen instead.
				/// This key is supported from the function <see cref="IProjectFunctionUi.CreateElevation(Guid, string, Guid, System.Collections.Generic.IDictionary{string,object})" />.
				/// </summary>
				public const string MainElevationGuid = "ELEVATION_CREATION_MAIN_ELEVATION_GUID";
			}

			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IFunctionController.GetElevationDrawing2D(Guid, System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public static class Drawing
			{
				/// <summary>
				/// The bare "FORMAT" string is also used by Gdz, both thumbnail sets and the
				/// login-scope export. The string alone does not tell them apart; only the function
				/// being called does.
				/// </summary>
				public const string Format = "FORMAT";
				public const string View = "VIEW";
				public const string Type = "TYPE";
				/// <summary>
				/// The DXF version key is "VERSION" here. LoginScope.Program and Project.Report
				/// each use their own DXF version key, so pass the key that the called function
				/// reads.
				/// </summary>
				public const string DxfVersion = "VERSION";
				public const string ShowDescription = "SHOW_DESCRIPTION";
				public const string ShowDimensions = "SHOW_DIMENSIONS";
				/// <summary>
				/// StartX, StartY, EndX and EndY are four separate keys, not one point or rectangle
				/// value.
				/// </summary>
				public const string StartX = "STARTX";
				public const string StartY = "STARTY";
				public const string EndX = "ENDX";
				public const string EndY = "ENDY";
				/// <summary>
				/// The member name and the string differ: WithActualGlassSizeDisplay is sent as
				/// "WITHGLASS".
				/// </summary>
				public const string WithActualGlassSizeDisplay = "WITHGLASS";
				public const string WithElevation = "WITHELEVATION";
				public const string WithVerticalCuts = "WITHVERTICALCUTS";
				public const string WithHorizontalCuts = "WITHHORIZONTALCUTS";
				public const string Scale = "SCALE";
				/// <summary>
				/// WIDTH and HEIGHT are shared with every thumbnail and preview key set. Defaults
				/// depend on the function: 256 for the calculation preview and 128 for the
				/// pricelist thumbnails.
				/// </summary>
				public const string Width = "WIDTH";
				public const string Height = "HEIGHT";
				/// <summary>
				/// Section lines can be shifted by the bounding box offset keys below when
				/// WithBoundingBoxOffset is on.
				/// </summary>
				public const string SectionLines = "SECTIONLINES";
				/// <summary>
				/// Calculates the main bounding box of an elevation and moves - if activated - the section lines to the desired offset.
				/// This key is supported from the function <see cref="IProjectFunctionUi.GetElevationDrawing2D(Guid,Guid,Guid,System.Collections.Generic.IDictionary{string,object})"/>.
				/// </summary>
				public const string WithBoundingBoxOffset = "WITH_BOUNDING_BOX_OFFSET";
				/// <summary>
				/// Defines the desired offset in horizontal direction. This parameter will be ignored if the given parameter <see cref="WithBoundingBoxOffset"/> is set to false.
				/// This key is supported from the function <see cref="IProjectFunctionUi.GetElevationDrawing2D(Guid,Guid,Guid,System.Collections.Generic.IDictionary{string,object})"/>.
				/// </summary>
				public const string BoundingBoxOffsetX = "BOUNDING_BOX_OFFSET_X";
				/// <summary>
				/// Defines the desired offset in vertical direction. This parameter will be ignored if the given parameter <see cref="WithBoundingBoxOffset"/> is set to false.
				/// This key is supported from the function <see cref="IProjectFunctionUi.GetElevationDrawing2D(Guid,Guid,Guid,System.Collections.Generic.IDictionary{string,object})"/>.
				/// </summary>
				public const string BoundingBoxOffsetY = "BOUNDING_BOX_OFFSET_Y";
			}

			public static class Get3D
			{
				/// <summary>
				/// Defines if the returned 3D file contains the hardware components like espagnolettes and tobpieces of the 3D model or not.
				/// If not specified, the value 'true' will be assumed.
				/// This key is supported from the function <see cref="IProjectFunctionUi.GetElevation3D(System.Guid, System.Guid, System.Guid, System.Collections.Generic.IDictionary{string,object})"/>.
				/// </summary>
				public const string ShouldExportHardware = "EXPORT_HARDWARE";
			}


			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IFunctionController.GetElevationThumbnail(Guid, System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public static class Thumbnail
			{
				/// <summary>
				/// The thumbnail keys reuse the drawing strings FORMAT, VIEW, WIDTH, HEIGHT,
				/// SHOW_DIMENSIONS and SHOW_DESCRIPTION.
				/// </summary>
				public const string Format = "FORMAT";
				public const string View = "VIEW";
				public const string Width = "WIDTH";
				public const string Height = "HEIGHT";
				/// <summary>
				/// These are named With... here but Show... in Drawing; the strings are identical,
				/// so either constant addresses the same key.
				/// </summary>
				public const string WithDimensions = "SHOW_DIMENSIONS";
				public const string WithDescription = "SHOW_DESCRIPTION";
			}
		}

		/// <summary>
		/// Represents all possible input parameters in order to call one of the Element Pricelist related functions in <see cref="IFunctionController" />.
		/// </summary>
		public static class ElementPricelist
		{
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IFunctionController.GetCalculationPreview(Guid, System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public static class Calculation
			{
				/// <summary>
				/// A parameter key indicating the wanted width of the returned calculation preview picture.
				/// If not specified, the value 256 will be taken.
				/// </summary>
				public const string PreviewWidth = "WIDTH";
				/// <summary>
				/// A parameter key indicating the wanted height of the returned calculation preview picture.
				/// If not specified, the value 256 will be taken.
				/// </summary>
				public const string PreviewHeight = "HEIGHT";
			}
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IFunctionController.GetThumbnail(Guid, System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public static class Thumbnail
			{
				/// <summary>
				/// Defines the format of the preview picture.
				/// If not specified, the format PNG will be taken.
				/// </summary>
				public const string Format = "FORMAT";
				/// <summary>
				/// Defines the width of the preview picture.
				/// Note that depending on the ratio the preview picture might be smaller than the given size.
				/// If not specified, the value 128 will be taken.
				/// </summary>
				public const string Width = "WIDTH";
				/// <summary>
				/// Defines the height of the preview picture.
				/// Note that depending on the ratio the preview picture might be smaller than the given size.
				/// If not specified, the value 128 will be taken.
				/// </summary>
				public const string Height = "HEIGHT";
				/// <summary>
				/// Defines whether the size ratio of the preview picture should be preserved.
				/// If not specified, the value false will be taken.
				/// </summary>
				public const string SameRatio = "SAME_RATIO";
			}
		}

		/// <summary>
		/// Represents all possible input parameters in order to call one of the Element Pricelist related functions in <see cref="IElementPricelistConfiguratorFunctionController" />.
		/// </summary>
		public static class ElementPricelistConfigurator
		{
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IElementPricelistConfiguratorFunctionController.GetPreview(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public static class GetThumbnail
			{
				/// <summary>
				/// A parameter key indicating the wanted width of the returned calculation preview picture.
				/// If not specified, the value 128 will be taken.
				/// </summary>
				public const string Width = "WIDTH";
				/// <summary>
				/// A parameter key indicating the wanted height of the returned calculation preview picture.
				/// If not specified, the value 128 will be taken.
				/// </summary>
				public const string Height = "HEIGHT";
				/// <summary>
				/// A parameter key indicating the view of the calculation
				/// If not specified, the value <c>Interior</c> will be taken.
				/// </summary>
				public const string View = "VIEW";
				/// <summary>
				/// A parameter key indicating the type of the thumbnail picture.
				/// If not specified, the type <c>SystemPreview</c> will be taken.
				/// </summary>
				public const string ThumbnailType = "TYPE";
			}
		}

		/// <summary>
		/// Keys for the dictionary passed to Login.
		/// </summary>
		public static class Login
		{
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IAutomationFunctionController.Login(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public const string UserName = "USER_NAME";
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IAutomationFunctionController.Login(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public const string Password = "PASSWORD";
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IAutomationFunctionController.Login(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public const string ProgramMode = "PROGRAM_MODE";
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IAutomationFunctionController.Login(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public const string ApplicationHandle = "APPLICATION_HANDLE";
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="IAutomationFunctionController.Login(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public const string EnableEventSynchronization = "ENABLE_EVENT_SYNCHRONIZATION";
			/// <summary>
			/// Login.Cad and FileSourceTypes.Cad are both "CAD"; the same string means different
			/// things depending on the call.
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

		public static class LoginScope
		{
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="ILoginFunctionController.Export(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public static class Export
			{
				/// <summary>
				/// FORMAT and TYPE are the same strings the drawing keys use; only
				/// DatabaseExportType has its own longer name.
				/// </summary>
				public const string Format = "FORMAT";
				public const string Type = "TYPE";
				public const string DatabaseExportType = "DATABASE_EXPORT_TYPE";
			}
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="ILoginFunctionController.ShowFileDialog(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public static class FileDialog
			{
				/// <summary>
				/// Every file dialog key starts with FILE_DIALOG_, so none of them collides with
				/// the short drawing keys.
				/// </summary>
				public const string Title = "FILE_DIALOG_TITLE";
				public const string Filter = "FILE_DIALOG_FILTER";
				public const string ShowDesktop = "FILE_DIALOG_SHOW_DESKTOP";
				public const string ShowMyComputer = "FILE_DIALOG_SHOW_MY_COMPUTER";
				public const string ShowDocuments = "FILE_DIALOG_SHOW_DOCUMENTS";
				public const string ShowFavorites = "FILE_DIALOG_SHOW_FAVORITES";
				/// <summary>
				/// It will be only taken into account if <c>ProjectFileName</c> is null or empty.
				/// </summary>
				public const string ShowCad = "FILE_DIALOG_SHOW_CAD";
				/// <summary>
				/// It will be only taken into account if <c>ProjectFileName</c> is not null and not empty.
				/// </summary>
				public const string ShowCadProject = "FILE_DIALOG_SHOW_CAD_PROJECT";
				public const string FileSourceType = "FILE_DIALOG_FILE_SOURCE_TYPE";
				public const string IsMultiSelect = "FILE_DIALOG_IS_MULTI_SELECT";
				public const string InitialDirectory = "FILE_DIALOG_INITIAL_DIRECTORY";
				public const string ShowPreview = "FILE_DIALOG_SHOW_PREVIEW";
				public const string InitialFileName = "FILE_DIALOG_INITIAL_FILE_NAME";
				public const string CurrentProjectGUID = "FILE_DIALOG_CURRENT_PROJECT_GUID";

				/// <summary>
				/// Strings differ from member names for Computer ("MYCOMPUTER") and CadProject
				/// ("CADPROJECT"); use the constant rather than the name.
				/// </summary>
				public static class FileSourceTypes
				{
					public const string Desktop = "DESKTOP";
					public const string Computer = "MYCOMPUTER";
					public const string Documents = "DOCUMENTS";
					public const string Favorites = "FAVORITES";
					public const string Cad = "CAD";
					public const string CadProject = "CADPROJECT";
				}
			}
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="ILoginFunctionController.OpenProgram(int,System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public static class Program
			{
				public const string FileName = "LOGIN_SCOPE_PROGRAM_FILE_NAME";
				public const string ProjectGuid = "LOGIN_SCOPE_PROGRAM_PROJECT_GUID";
				public const string CadFileUri = "LOGIN_SCOPE_PROGRAM_CAD_FILE_URI";
				public const string PrintoutFileUri = "LOGIN_SCOPE_PROGRAM_PRINTOUT_FILE_URI";
				public const string ExportFormat = "LOGIN_SCOPE_PROGRAM_EXPORT_FORMAT";
				public const string DxfVersion = "LOGIN_SCOPE_PROGRAM_DXF_VERSION";

				/// <summary>
				/// These four keys have bare strings without the LOGIN_SCOPE_PROGRAM_ prefix that
				/// the keys above carry.
				/// </summary>
				public const string SupplierName = "SUPPLIER_NAME";
				public const string SystemName = "SYSTEM_NAME";
				public const string ProfileName = "PROFILE_NAME";
				public const string CompositeName = "COMPOSITE_NAME";
			}
		}

		public static class Phase
		{
			/// <summary>
			/// Same string as CopyElevation.ShowDialog, so setting either constant sets one and the
			/// same dictionary key.
			/// </summary>
			public const string ShowCopyDialog = "PHASE_SHOW_COPY_DIALOG";

			public static class CopyElevation
			{
				/// <summary>
				/// Represents all possible input parameters in order to call the function <see cref="IPhaseFunctionUi.CopyElevation(Guid, Guid, Guid, System.Collections.Generic.IDictionary{string,object})" />.
				/// </summary>
				public const string ShowDialog = "PHASE_SHOW_COPY_DIALOG";
				/// <summary>
				/// Only IsReadOnly has a copy-specific prefix; ShowDialog reuses the phase-level
				/// string.
				/// </summary>
				public const string IsReadOnly = "PHASE_COPY_ELEVATION_IS_READ_ONLY";
				/// <summary>
				/// The field keys are bare strings such as NAME and AMOUNT, not the ELEVATION_NAME
				/// style keys of WellKnownEditKey.Elevation, and the two sets do not match.
				/// </summary>
				public static class Field
				{
					public const string Name = "NAME";
					public const string Amount = "AMOUNT";
					public const string Alternative = "ALTERNATIVE";
					public const string UserDescription = "USER_DESCRIPTION";
				}
			}
		}

		public static class Project
		{
			public static class Program
			{
				/// <summary>
				/// Represents all possible input parameters in order to call the <see cref="IProjectFunctionUi.Open(Guid, System.Collections.Generic.IDictionary{string,object})" />.
				/// </summary>
				public const string ObjectGuid = "PROJECT_PROGRAM_OBJECT_GUID";
				public const string SelectedElevations = "PROJECT_PROGRAM_SELECTED_ELEVATIONS";
				public const string ProjectCommentId = "PROJECT_PROGRAM_PROJECT_COMMENT_ID";
				/// <summary>
				/// AutomationId's string has no PROJECT_PROGRAM_ prefix, unlike its neighbours.
				/// </summary>
				public const string AutomationId = "AUTOMATION_ID";
				/// <summary>
				/// Internal, so it is visible only inside this assembly and outside callers cannot
				/// reference it by name.
				/// </summary>
				internal const string ElevationTagUpload = "PROJECT_PROGRAM_ELEVATION_TAG_UPLOAD";
			}
			public static class Report
			{
				/// <summary>
				/// Represents all possible input parameters in order to call the function <see cref="IProjectFunctionUi.GetReportFile(System.Guid, System.Collections.Generic.IDictionary{string,object})" />.
				/// </summary>
				public const string ExportFormat = "EXPORT_FORMAT";
				/// <summary>
				/// This differs from Drawing's "VERSION" and from the login-scope DXF key.
				/// </summary>
				public const string DxfVersion = "EXPORT_FORMAT_DXF_VERSION";
				/// <summary>
				/// VIEW is the same string used by the drawing and thumbnail keys.
				/// </summary>
				public const string View = "VIEW";
				public const string TextPosition = "TEXT_POSITION";
				public const string HorizontalSection = "HORIZONTAL_SECTION";
				public const string VerticalSection = "VERTICAL_SECTION";
				public const string SplitGlassDisplay = "SPLIT_GLASS_DISPLAY";
				public const string LanguageId = "LANGUAGE_ID";
			}
		}

		public static class ProjectCenter
		{
			public static class CreateChild
			{
				/// <summary>
				/// Represents all possible input parameters in order to call the function <see cref="IProjectCenterFunctionController.CreateChild(System.Collections.Generic.IDictionary{string,object})" />.
				/// </summary>
				public const string Name = "PROJECTCENTER_CREATE_CHILD_NAME";
				/// <summary>
				/// Both CreateChild keys use PROJECTCENTER_ with no underscore, while the project
				/// center action keys use PROJECT_CENTER_.
				/// </summary>
				public const string ProjectGuid = "PROJECTCENTER_CREATE_CHILD_PROJECT_GUID";
			}
			public static class Export
			{
				/// <summary>
				/// Represents all possible input parameters in order to call the function <see cref="IProjectCenterFunctionController.Export(System.Collections.Generic.IDictionary{string,object})" />.
				/// </summary>
				public const string Type = "PROJECTCENTER_EXPORT_TYPE";
				public const string WithDocuments = "PROJECTCENTER_EXPORT_WITH_DOCUMENTS";
				public const string WithHistory = "PROJECTCENTER_EXPORT_WITH_HISTORY";
				public const string WithCalculationData = "PROJECTCENTER_EXPORT_WITH_CALCULATION_DATA";
				public const string WithOfferPrices = "PROJECTCENTER_EXPORT_WITH_OFFER_PRICES";
				public const string WithFabricationLots = "PROJECTCENTER_EXPORT_WITH_FABRICATION_LOTS";
				public const string DestinationDirectory = "PROJECTCENTER_EXPORT_DESTINATION_DIRECTORY";
				public const string SelectElevations = "PROJECTCENTER_EXPORT_SELECT_ELEVATIONS";
			}
			public static class GetProjectList
			{
				/// <summary>
				/// Represents all possible input parameters in order to call the function <see cref="IProjectCenterFunctionController.GetProjectList(System.Collections.Generic.IDictionary{string,object})" />.
				/// </summary>
				public const string Format = "PROJECTCENTER_GET_PROJECT_LIST_FORMAT";
			}
		}

		public static class SearchAgent
		{
			/// <summary>
			/// Represents all possible input parameters in order to call the function <see cref="ISearchAgentFunctionController.Search(System.Collections.Generic.IDictionary{string,object})" />.
			/// </summary>
			public const string Type = "SEARCH_TYPE";
			/// <summary>
			/// QUERY and START_FOLDER have no SEARCH_ prefix; only Type does.
			/// </summary>
			public const string Query = "QUERY";
			public const string StartFolder = "START_FOLDER";
		}
	}
}
