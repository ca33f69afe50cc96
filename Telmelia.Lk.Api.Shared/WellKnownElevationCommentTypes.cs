namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Verschiedene von der Anwendung unterstützte wohldefinierte Elevation-Kommentartypen.
    /// </summary>
    public static class WellKnownElevationCommentTypes
    {
        /// <summary>
        /// Montageliste.
        /// </summary>
        public const int AssemblyList = 0;

        /// <summary>
        /// Kalkulationsprotokoll.
        /// </summary>
        public const int Calculation = 1;

        /// <summary>
        /// Angebotstext.
        /// </summary>
        public const int Offer = 2;

        /// <summary>
        /// Auftragstext.
        /// </summary>
        public const int Order = 3;

        /// <summary>
        /// Lieferscheintext.
        /// </summary>
        public const int Delivery = 4;

        /// <summary>
        /// Querschnitt.
        /// </summary>
        public const int CrossSection = 5;

        /// <summary>
        /// Rechnungstext.
        /// </summary>
        public const int Invoice = 6;

        /// <summary>
        /// MES Kommentar.
        /// </summary>
        public const int MES = 7;
    }
}
