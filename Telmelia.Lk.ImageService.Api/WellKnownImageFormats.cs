/*
 * Format strings for the imageFormat argument; Png is the two-argument GetImage default.
 */
namespace Telmelia.Lk.ImageService.Api
{
    public static class WellKnownImageFormats
    {
        public const string Png = "png";

        public const string Jpg = "jpg";

        public const string Emf = "emf";

        public const string Bmp = "bmp";

        public const string Ico = "ico";
    }
}
