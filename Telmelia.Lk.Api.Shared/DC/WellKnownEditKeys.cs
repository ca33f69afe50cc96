/*
 * String keys that name editable fields, grouped by the kind of object they belong to. Each value
 * starts with the group's name in upper case and an underscore; for example, Address.Street is
 * ADDRESS_STREET. Being const strings, the values are copied into every assembly that uses them,
 * so the string itself, not the C# name, is what other code ends up holding.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public static class WellKnownEditKeys
    {
        public static class Address
        {
            public const string Salutation = "ADDRESS_SALUTATION";
            public const string Name1 = "ADDRESS_NAME1";
            public const string Name2 = "ADDRESS_NAME2";
            public const string Street = "ADDRESS_STREET";
            public const string ZipAndCity = "ADDRESS_ZIPANDCITY";
            /// <summary>
            /// ZipAndCity and Zipcode are two distinct keys with distinct values, so one never
            /// stands for the other.
            /// </summary>
            public const string Zipcode = "ADDRESS_ZIPCODE";
            public const string Country = "ADDRESS_COUNTRY";
            public const string FAO = "ADDRESS_FAO";
            public const string Phone1 = "ADDRESS_PHONE1";
            public const string Phone2 = "ADDRESS_PHONE2";
            public const string Fax = "ADDRESS_FAX";
            public const string EMail = "ADDRESS_EMAIL";
            public const string CustomerNo = "ADDRESS_CUSTOMERNO";
            public const string Condition = "ADDRESS_CONDITION";
            public const string CustomerRef = "ADDRESS_CUSTOMERREF";
        }

        public static class Document
        {
            public const string Name = "DOCUMENT_NAME";
            public const string Suffix = "DOCUMENT_SUFFIX";
        }

        public static class Elevation
        {
            public const string CloudUrn = "ELEVATION_CLOUDURN";
            public const string Name = "ELEVATION_NAME";
            public const string ProcessingStatus = "ELEVATION_PROCESSINGSTATUS";
            public const string UserDescription = "ELEVATION_USERDESCRIPTION";
            public const string ModelDescription = "ELEVATION_MODELDESCRIPTION";
            /// <summary>
            /// Referencing Preset2DXml compiles with a warning, not an error, since Obsolete is
            /// given only a message; the string value itself is unchanged.
            /// </summary>
            [System.Obsolete("This key is obsolete, use PhaseUi.CreateChild(Dictionary<string, object>, Stream) instead.")]
            public const string Preset2DXml = "ELEVATION_PRESET_2D_XML";
            public const string Alternative = "ELEVATION_ALTERNATIVE";
            public const string ElementType = "ELEVATION_ELEMENTTYPE";
            public const string Amount = "ELEVATION_AMOUNT";
            public const string ElementPricelistGuid = "ELEVATION_ELEMENT_PRICELIST_GUID";
        }

        public static class ElevationInstance
        {
            /// <summary>
            /// The value starts with ELEVATIONINSTANCE_ and has no underscore after ELEVATION, so a
            /// test for the ELEVATION_ prefix does not treat it as an Elevation key.
            /// </summary>
            public const string Description = "ELEVATIONINSTANCE_DESCRIPTION";
        }

        public static class Phase
        {
            public const string Name = "PHASE_NAME";
            public const string Description = "PHASE_DESCRIPTION";
        }

        public static class Project
        {
            public const string Name = "PROJECT_NAME";
            public const string JobNumber = "PROJECT_JOBNUMBER";
            public const string OfferNumber = "PROJECT_OFFERNUMBER";
            public const string Status = "PROJECT_STATUS";
        }

        public static class ProjectCenter
        {
            /// <summary>
            /// The value is PROJECTCENTER_DIRECTORYNAME, with no underscore between DIRECTORY and
            /// NAME, unlike the constant's own name.
            /// </summary>
            public const string PROJECTCENTER_DIRECTORY_NAME = "PROJECTCENTER_DIRECTORYNAME";
        }
    }
}
