using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Ergebnis einer Operation
    /// </summary>
    [DataContract]
    public enum OperationStatus
    {
        /// <summary>
        /// Operation erfolgreich
        /// </summary>
        [EnumMember]
        OperationStatusAccepted = 1,

        /// <summary>
        /// Operation abgelehnt
        /// </summary>
        [EnumMember]
        OperationStatusRejected = 0
    }

    /// <summary>
    /// Projekt-Informationen (Projektcenter, Elevation-Programme)
    /// </summary>
    [Obsolete("This enum is deprecated. Please use WellKnownProjectInformationTypes instead.")]
    [DataContract]
    public enum ProjectInformationTypeId : byte
    {
        /// <summary>
        /// Members take implicit values from 0 in declaration order, so Unknown is 0 and Comment is
        /// 19, the same numbers as the constants in WellKnownProjectInformationTypes. Inserting or
        /// reordering a member shifts every later value and breaks that match.
        /// </summary>
        [EnumMember]
        Unknown,
        [EnumMember]
        Glasses,
        [EnumMember]
        Panels,
        [EnumMember]
        ResidualLengths,
        [EnumMember]
        SpecialLengths,
        [EnumMember]
        CompoundProfiles,
        [EnumMember]
        ResidualAmount,
        [EnumMember]
        CncExcludes,
        [EnumMember]
        CncStandard,
        [EnumMember]
        Profiles,
        [EnumMember]
        CncProfileAssignments,
        [EnumMember]
        CncProfileExceptions,
        [EnumMember]
        ApportionCosts,
        [EnumMember]
        GlassMacros,
        [EnumMember]
        BarLength,
        [EnumMember]
        BarLengthsGroups,
        [EnumMember]
        FillingColors,
        [EnumMember]
        AssemblyPlaces,
        [EnumMember]
        WallConnections,
        /// <summary>
        /// Comment is 19, the highest value, equal to WellKnownProjectInformationTypes.Comment.
        /// </summary>
        [EnumMember]
        Comment
    }

    /// <summary>
    /// Mögliche Projekttypen.
    /// </summary>
    [DataContract]
    public enum ProjectType : byte
    {
        /// <summary>
        /// Values are implicit: Project is 0, FabricationLot is 1 and ResellerOrder is 2.
        /// Reordering or inserting a member changes the number that any cast to byte produces.
        /// </summary>
        [EnumMember]
        Project,

        [EnumMember]
        FabricationLot,

        [EnumMember]
        ResellerOrder,
    }

    /// <summary>
    /// Welche Adresstypen es gibt.
    /// </summary>
    [Obsolete("This enum is deprecated. Please use AddressType instead.")]
    [DataContract]
    public enum ProjectAddressType : byte
    {
        /// <summary>
        /// Implicit values run Customer 0, Project 1, Delivery 2 and Architect 3, equal to the
        /// constants in WellKnownAddressTypes. A cast between the two holds only while this order
        /// stays unchanged.
        /// </summary>
        [EnumMember]
        Customer,

        [EnumMember]
        Project,

        [EnumMember]
        Delivery,

        [EnumMember]
        Architect,
    }

    /// <summary>
    /// Mögliche Programm-Kategorien für Anmeldungen.
    /// </summary>
    [Obsolete("This enum is deprecated. Please use WellKnownProgramCategories.Login instead.")]
    [DataContract]
    public enum LoginProgramCategoryType : byte
    {
        /// <summary>
        /// Values are explicit and run from 0 to 14 with no gaps. A byte stored from one of these
        /// must read back as the same category, so keep every number fixed.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        Programs = 1,

        [EnumMember]
        Settings = 2,

        [EnumMember]
        SystemDatabase = 3,

        [EnumMember]
        UserDatabase = 4,

        [EnumMember]
        Vcs = 5,

        [EnumMember]
        Service = 6,

        [EnumMember]
        Baz = 7,

        [EnumMember]
        ProfileAndCurtainWallExport = 8,

        [EnumMember]
        Excel = 9,

        [EnumMember]
        KfmExport = 10,

        [EnumMember]
        Erp = 11,

        [EnumMember]
        Interfaces = 12,

        [EnumMember]
        Bim = 13,

        /// <summary>
        /// GlobalPreferences is 14, the highest value. A new category takes the next free number,
        /// which is well within the byte range.
        /// </summary>
        [EnumMember]
        GlobalPreferences = 14,
    }


    /// <summary>
    /// Möglich Elevationsarten die zu einem Projekt hinzugefügt werden kann.
    /// </summary>
    [Obsolete("This enum is deprecated.")]
    [DataContract]
    public enum InsertElevationType
    {
        /// <summary>Eine Standard-Elevation.</summary>
        [EnumMember]
        Elevation = 1,
        /// <summary>Eine Library-Elevation.</summary>
        [EnumMember]
        ElevationLibrary = 6,
        /// <summary>Ein Türpaket.</summary>
        [EnumMember]
        DoorPackage = 13,
        /// <summary>Element Pricelist.</summary>
        [EnumMember]
        ElementPriceList = 15
    }

    /// <summary>
    /// Typ der vom Projekt-Synchronisationsservice versendeten Ereignisse.
    /// </summary>
    [DataContract]
    public enum SynchronizedEventAction : byte
    {
        /// <summary>Ein interner Fehler im Dienst ist aufgetreten.</summary>
        [EnumMember]
        Exception,

        /// <summary>Ein Objekt dessen Ereignisse abonniert wurden ist geändert worden.</summary>
        [EnumMember]
        Changed,

        /// <summary>Ein neues Objekt dessen Ereignisse abonniert wurden wurden ist hinzugefügt worden.</summary>
        [EnumMember]
        Added,

        /// <summary>Ein Objekt dessen Ereignisse abonniert wurden wurden ist entfernt worden.</summary>
        [EnumMember]
        Removed,
    }

    /// <summary>
    /// Möglich Arten der Objekte bei denen eine Aktion stattgefunden hat.
    /// </summary>
    [DataContract]
    public enum SynchronizedEventObject : byte
    {
        /// <summary>
        /// Verzeichnis.
        /// </summary>
        [EnumMember]
        Directory,

        /// <summary>
        /// Projekt.
        /// </summary>
        [EnumMember]
        Project,

        /// <summary>
        /// Phase.
        /// </summary>
        [EnumMember]
        Phase,

        /// <summary>
        /// Elevation.
        /// </summary>
        [EnumMember]
        Elevation,

        /// <summary>
        /// Elevationinstance.
        /// </summary>
        [EnumMember]
        ElevationInstance,

        /// <summary>
        /// Document.
        /// </summary>
        [EnumMember]
        Document,

        /// <summary>
        /// Projekt-Center.
        /// </summary>
        [EnumMember]
        ProjectCenter,

        /// <summary>
        /// Anmeldebereich.
        /// </summary>
        [EnumMember]
        LoginScope,
    }

    /// <summary>
    /// Möglichen Stati der vom Synchronisationsservice unterstützten Operationen.
    /// </summary>
    [DataContract]
    public enum SynchronizedOperationStatus : byte
    {
        /// <summary>Die Operation wurde gestartet.</summary>
        [EnumMember]
        Started,

        /// <summary>Die laufende Operation wurde abgebrochen.</summary>
        [EnumMember]
        Canceled,

        /// <summary>Die Verarbeitung der Operation wurde erfolgreich abgeschlossen.</summary>
        [EnumMember]
        Completed,

        /// <summary>Die Verarbeitung der Operation ist fehlgeschlagen.</summary>
        [EnumMember]
        Failed,
    }

    /// <summary>
    /// Mögliche Status einer Projekt-Goto-Anfrage
    /// </summary>
    [DataContract]
    public enum VisualTreeGotoStatus : byte
    {
        /// <summary>
        /// Alles hat gut funktioniert.
        /// </summary>
        [EnumMember]
        NoError = 0x00,

        /// <summary>
        /// Ein Fehler ist aufgetreten.
        /// </summary>
        [EnumMember]
        ErrorOccurred = 0x01,

        /// <summary>
        /// Interner Fehler - baumfehler
        /// </summary>
        [EnumMember]
        NoTreeFound = 0x02,
    }

    /// <summary>
    /// Typ der Auswertungen
    /// </summary>
    [DataContract]
    public enum ReportID : byte
    {
        /// <summary>
        /// Kein Bericht
        /// </summary>
        [EnumMember]
        Unknown = 0x00,

        /// <summary>
        /// Einbauempfehlung
        /// </summary>
        [EnumMember]
        InsertionRecommendation = 0x01,

        /// <summary>
        /// Energie-Kennzeichnung
        /// </summary>
        [EnumMember]
        EnergyLabel = 0x02,
    }
}
