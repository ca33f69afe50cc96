namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// Bekannte Elevation Typen.
    /// </summary>
    public static class WellKnownElevationTypes
    {
        /// <summary>
        /// Unbekannter Elevation Typ
        /// </summary>
        public const int Unknown = 0x00;

        /// <summary>
        /// Standard-Elevation.
        /// </summary>
        public const int Standard = 0x01;

        /// <summary>
        /// Text-Elevation
        /// </summary>
        public const int Text = 0x02;

        /// <summary>
        /// Preisliste-Elevation
        /// </summary>
        public const int ElementPricelist = 0x03;

        /// <summary>
        /// Material-Elevation
        /// </summary>
        public const int Material = 0x04;

        /// <summary>
        /// Insertion-Elevation 
        /// </summary>
        public const int Insertion = 0x05;

        /// <summary>
        ///  BaseElement-Elevation
        /// </summary>
        public const int BaseElement = 0x06;

        /// <summary>
        /// Segment-Elevation
        /// </summary>
        public const int Segment = 0x07;

        /// <summary>
        /// Layer-Elevation
        /// </summary>
        public const int Layer = 0x08;
    }
}
