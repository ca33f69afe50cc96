namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Bekannte Schlüssel für den Text von value-Objekten auf die über Update der speicher-/ersetzbare
    /// Datensätze zugegriffen wird wie <c>IProject</c>.
    /// </summary>
    /// <remarks>
    /// Falls mittels eines Strings auf Attribute zugegriffen wird kann mit den Werten aus dieser Wertetabelle
    /// zugegriffen werden, um Tippfehler zu vermeiden.
    /// </remarks>
    public static class WellKnownEditKeys
    {
        /// <summary>
        /// Schlüssel für das Projektcenter
        /// </summary>
        public static class ProjectCenter
        {
            /// <summary>Das im Projektcenter ausgewählte Verzeichnis.</summary>
            public const string PROJECTCENTER_DIRECTORY_NAME = "PROJECTCENTER_DIRECTORYNAME";
        }

        /// <summary>
        /// Schlüssel für die Phase
        /// </summary>
        public static class Phase
        {
            /// <summary>
            /// Eigenschaftsschlüssel für den Phasennamen.
            /// </summary>
            public const string Name = "PHASE_NAME";

            /// <summary>
            /// Eigenschaftsschlüssel für die Phasenbeschreibung.
            /// </summary>
            public const string Description = "PHASE_DESCRIPTION";

            /// <summary>
            /// Eigenschaftsschlüssel für dem Phase 'eingeklapt' Status im Projektcenter
            /// </summary>
            public const string Collapsed = "PHASE_COLLAPSED";
        }

        /// <summary>
        /// Eigenschaftsschlüssel für das Objekt-Projekt.
        /// </summary>
        public static class Project
        {
            /// <summary>
            /// Eigenschaftsschlüssel für den Projektnamen.
            /// </summary>
            public const string Name = "PROJECT_NAME";

            /// <summary>
            /// Eigenschaftsschlüssel für die Jobnummer des Projektes.
            /// </summary>
            public const string JobNumber = "PROJECT_JOBNUMBER";

            /// <summary>
            /// Eigenschaftsschlüssel für die Angebotsnummer des Projektes.
            /// </summary>
            public const string OfferNumber = "PROJECT_OFFERNUMBER";

            /// <summary>
            /// Eigenschaftsschlüssel für den Projektstatus.
            /// </summary>
            public const string Status = "PROJECT_STATUS";
        }

        /// <summary>
        /// Eigenschaftsschlüssel für das Objekt-Dokument.
        /// </summary>
        public static class Document
        {
            /// <summary>
            /// Eigenschaftsschlüssel für den Dokumentnamen.
            /// </summary>
            public const string Name = "DOCUMENT_NAME";

            /// <summary>
            /// Eigenschaftsschlüssel für das Dokumentsuffix.
            /// </summary>
            public const string Suffix = "DOCUMENT_SUFFIX";
            /// <summary>
            /// Eigenschaftsschlüssel für den Dateinamen der Elevation-Quelldatei.
            /// </summary>
            public const string SourceFileName = "DOCUMENT_SOURCE_FILE_NAME";
        }

        /// <summary>
        /// Eigenschaftsschlüssel für das Objekt-Elevation.
        /// </summary>
        public static class Elevation
        {
            /// <summary>
            /// Eigenschaftsschlüssel für den Elevationname.
            /// </summary>
            public const string Name = "ELEVATION_NAME";

            /// <summary>
            /// Eigenschaftsschlüssel für den Elevationsstatus.
            /// </summary>
            public const string ProcessingStatus = "ELEVATION_PROCESSINGSTATUS";

            /// <summary>
            /// Eigenschaftsschlüssel für den Benutzerwahl der Elevationsbeschreibung.
            /// </summary>
            public const string UserDescription = "ELEVATION_USERDESCRIPTION";

            /// <summary>
            /// Eigenschaftsschlüssel für den Elevationsbeschreibung im Elevationsberechnungsmodell.
            /// </summary>
            public const string ModelDescription = "ELEVATION_MODELDESCRIPTION";

            /// <summary>
            /// Kennzeichen ob es sich um eine Alternative handelt.
            /// </summary>
            public const string Alternative = "ELEVATION_ALTERNATIVE";

            /// <summary>
            /// Eigenschaftsschlüssel für den Element-Typ der Elevation.
            /// </summary>
            public const string ElementType = "ELEVATION_ELEMENTTYPE";

            /// <summary>
            /// Eigenschaftsschlüssel Preisberechneter Anzahl der Elevation.
            /// </summary>
            public const string Amount = "ELEVATION_AMOUNT";

            /// <summary>
            /// Guid der Elementpreisliste der Elevation.
            /// </summary>
            public const string ElementPricelistGuid = "ELEVATION_ELEMENT_PRICELIST_GUID";

            /// <summary>
            /// Im Projektcenter Benutzerdialog wird der 2D-Bildschirm mit diesem Schlüssel gesetzt
            /// </summary>
            [System.Obsolete("This key is obsolete, use PhaseUi.CreateChild(Dictionary<string, object>, Stream) instead.")]
            public const string Preset2DXml = "ELEVATION_PRESET_2D_XML";

            /// <summary>
            /// Value ob die Elevation an Auswertungsläufen teilnimmt
            /// </summary>
            public const string SelectedForReports = "ELEVATION_SELECTED_FOR_REPORTS";

            /// <summary>
            /// Eigenschaftsschlüssel für den Elevation 'eingeklapt' Status im Projektcenter
            /// </summary>
            public const string Collapsed = "ELEVATION_COLLAPSED";

            /// <summary>
            /// Abhängig vom Element-Typ (Zusatzelemente) Schlüssel um beim Anlegen der Elevation diese gleich zu öffnen.
            /// </summary>
            public const string OpenElevationOnCreate = "ELEVATION_OPEN_ELEVATION_ON_CREATE";
        }

        /// <summary>
        /// Eigenschaftsschlüssel für das Objekt-Elevationinstanz.
        /// </summary>
        public static class ElevationInstance
        {
            /// <summary>
            /// Eigenschaftsschlüssel für den ELevationinstancenname.
            /// </summary>
            public const string Description = "ELEVATIONINSTANCE_DESCRIPTION";

            /// <summary>
            /// Eigenschaftsschlüssel für die Lage der Elevationinstanz im Objekt.
            /// </summary>
            public const string LocationInObject = "ELEVATIONINSTANCE_LOCATIONINOBJECT";
        }

        /// <summary>
        /// Eigenschaftsschlüssel für das Objekt-Address.
        /// </summary>
        public static class Address
        {
            /// <summary>
            /// Eigenschaftsschlüssel für die Anrede.
            /// </summary>
            public const string Salutation = "ADDRESS_SALUTATION";

            /// <summary>
            /// Eigenschaftsschlüssel für den Name1.
            /// </summary>
            public const string Name1 = "ADDRESS_NAME1";

            /// <summary>
            /// Eigenschaftsschlüssel für den Name2.
            /// </summary>
            public const string Name2 = "ADDRESS_NAME2";

            /// <summary>
            /// Eigenschaftsschlüssel für die Strasse.
            /// </summary>
            public const string Street = "ADDRESS_STREET";

            /// <summary>
            /// Eigenschaftsschlüssel für den Ort.
            /// </summary>
            public const string City = "ADDRESS_CITY";

            /// <summary>
            /// Eigenschaftsschlüssel für die Postleitzahl.
            /// </summary>
            public const string ZipCode = "ADDRESS_ZIPCODE";

            /// <summary>
            /// Eigenschaftsschlüssel für das Land.
            /// </summary>
            public const string Country = "ADDRESS_COUNTRY";

            /// <summary>
            /// Eigenschaftsschlüssel für den Ansprechpartner.
            /// </summary>
            public const string FAO = "ADDRESS_FAO";

            /// <summary>
            /// Eigenschaftsschlüssel für die erste Telefon-Nummer.
            /// </summary>
            public const string Phone1 = "ADDRESS_PHONE1";

            /// <summary>
            /// Eigenschaftsschlüssel für die zweite Telefon-Nummer.
            /// </summary>
            public const string Phone2 = "ADDRESS_PHONE2";

            /// <summary>
            /// Eigenschaftsschlüssel für die Fax-Nummer.
            /// </summary>
            public const string Fax = "ADDRESS_FAX";

            /// <summary>
            /// Eigenschaftsschlüssel für die EMail-Adresse.
            /// </summary>
            public const string EMail = "ADDRESS_EMAIL";

            /// <summary>
            /// Eigenschaftsschlüssel für die in der TELMELIA Server-Datenbank gespeicherte Kunden-Nummer.
            /// </summary>
            public const string CustomerNo = "ADDRESS_CUSTOMERNO";

            /// <summary>
            /// Eigenschaftsschlüssel für die in der TELMELIA Server-Datenbank gespeicherten Konditionen.
            /// </summary>
            public const string Condition = "ADDRESS_CONDITION";

            /// <summary>
            /// Eigenschaftsschlüssel für die in der TELMELIA Server-Datenbank gespeicherte Kunden-Referenznummer.
            /// </summary>
            public const string CustomerRef = "ADDRESS_CUSTOMERREF";
        }
    }
}
