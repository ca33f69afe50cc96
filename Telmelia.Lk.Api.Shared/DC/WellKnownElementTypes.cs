/*
 * Integer ids for element kinds, listed out of numeric order (1, 6, 5, 7, 13, ...) and independent
 * of WellKnownElevationTypes, where ElementPricelist is 3 rather than 15.
 */
namespace Telmelia.Lk.Api.Shared.DC
{
    public static class WellKnownElementTypes
    {
        public const int DefaultElevation = 1;
        public const int LibraryElevation = 6;
        public const int TextElevation = 5;
        public const int MaterialElevation = 7;
        public const int DoorElevation = 13;
        public const int HardwareElevation = 14;
        public const int FrameworkElevation = 10;
        public const int GridPricelist = 8;
        public const int ElementPricelist = 15;
        public const int ElementTemplate = 16;
        public const int BimElevation = 17;
    }
}
