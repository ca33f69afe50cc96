namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// This enum describes all available view options for NVDesigner.
    /// The internet explorer, login radial web interface has an options to show elevation in two categories interior and exterior
    /// by this enum we determine that type.
    /// </summary>
    public enum View : byte
    {
        /// <summary>
        /// This type shows the default type of elevations by the NVDesigner.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// This type shows the interior elevations by the NVDesigner.
        /// </summary>
        InteriorView = 1,

        /// <summary>
        /// This type shows the exterior elevations by the NVDesigner.
        /// </summary>
        ExteriorView = 2
    }
}
