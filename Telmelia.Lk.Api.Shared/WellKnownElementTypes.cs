namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Element-Arten
    /// </summary>
    public static class WellKnownElementTypes
    {

        /// <summary>
        /// Standard-Element.
        /// </summary>
        public const int DefaultElevation = 1;

        /// <summary>
        /// KKP-Element
        /// </summary>
        public const int KkpElevation = 4;

        /// <summary>
        /// Text Element
        /// </summary>
        public const int TextElevation = 5;

        /// <summary>
        /// Bibliothekselement
        /// </summary>
        public const int LibraryElevation = 6;

        /// <summary>
        /// Materialelement
        /// </summary>
        public const int MaterialElevation = 7;

        /// <summary>
        /// Rasterpreisliste
        /// </summary>
        public const int GridPricelist = 8;

        /// <summary>
        /// TelmeliaFramework-Element
        /// </summary>
        public const int FrameworkElevation = 10;

        /// <summary>
        /// TelmeliaDoor-Element
        /// </summary>
        public const int DoorElevation = 13;

        /// <summary>
        /// TelmeliaHardware-Element
        /// </summary>
        public const int HardwareElevation = 14;

        /// <summary>
        /// Elementpreisliste
        /// </summary>
        public const int ElementPricelist = 15;

        /// <summary>
        /// Elementvorlage
        /// </summary>
        public const int ElementTemplate = 16;

        /// <summary>
        /// Bim Element
        /// </summary>
        public const int BimElevation = 17;

        /// <summary>
        /// Solarlux Element
        /// </summary>
        public const int Solarlux = 18;

        /// <summary>
        /// Heroal Element
        /// </summary>
        public const int Heroal = 19;
    }
}
