/*
 * Starts the image service through ImageServiceAccessor and checks the images it returns in each
 * format. This class uses no fixture: each test builds its own accessor over a temporary
 * installation path and the runtime path ServiceHostFixture.StubsBin, starts the service itself
 * and disposes the accessor at the end. Every expected size follows one rule: 16 pixels of width
 * per character of the image name and a height of 16, so door gives 64 by 16.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using Telmelia.Lk.ImageService.Api;
using Telmelia.Lk.ImageService.Contracts.Enums;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class ImageServiceAccessorTests
    {
        /// <summary>
        /// The field is static, so every test in the class shares one random folder under the temp
        /// path.
        /// </summary>
        private static readonly string InstallationPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        private static string RuntimePath => ServiceHostFixture.StubsBin;

        [Fact]
        public void GetImageAndGetIconAnswerFromTheStartedService()
        {
            using (ImageServiceAccessor accessor = new ImageServiceAccessor(InstallationPath, RuntimePath, "konstant"))
            {
                accessor.StartService();
                using (Bitmap image = new Bitmap(accessor.GetImage("door", 7)))
                {
                    Assert.Equal(ImageFormat.Png, image.RawFormat);
                    // door has 4 characters, so the image is 16 × 4 = 64 wide and 16 high; the
                    // overload without a format is expected to give PNG.
                    Assert.Equal(new Size(16 * "door".Length, 16), image.Size);
                }

                foreach (string format in new[] { WellKnownImageFormats.Png, WellKnownImageFormats.Jpg, WellKnownImageFormats.Emf, WellKnownImageFormats.Bmp, WellKnownImageFormats.Ico })
                {
                    MemoryStream stream = new MemoryStream();
                    // Each format is copied into a MemoryStream so its header bytes can be read by
                    // offset.
                    accessor.GetImage("door", format, 7).CopyTo(stream);
                    byte[] bytes = stream.ToArray();
                    if (format == WellKnownImageFormats.Ico)
                    {
                        // ICONDIR: reserved, type 1 (icon), one entry; ICONDIRENTRY: width, height
                        Assert.Equal(new byte[] { 0, 0, 1, 0, 1, 0, 16 * 4, 16 }, bytes.Take(8));
                    }
                    else if (format == WellKnownImageFormats.Emf)
                    {
                        // EMR_HEADER: type 1, bounds right and bottom (inclusive), signature " EMF"
                        Assert.Equal(new[] { 1, 16 * 4 - 1, 16 - 1 }, new[] { 0, 16, 20 }.Select(x => BitConverter.ToInt32(bytes, x)));
                        Assert.Equal(" EMF", Encoding.ASCII.GetString(bytes, 40, 4));
                    }
                    else
                    {
                        using (Bitmap image = new Bitmap(new MemoryStream(bytes)))
                        {
                            // Only PNG, JPEG and BMP reach this branch, because ICO and EMF are
                            // handled above.
                            Assert.Equal(format == WellKnownImageFormats.Png ? ImageFormat.Png : format == WellKnownImageFormats.Jpg ? ImageFormat.Jpeg : ImageFormat.Bmp, image.RawFormat);
                            Assert.Equal(new Size(16 * 4, 16), image.Size);
                        }
                    }
                }

                // over the 16 KB array quota of a default binding, and whole: the BITMAPFILEHEADER's file size
                MemoryStream large = new MemoryStream();
                // sliding-patio-door-xl has 21 characters, so the image is 336 by 16, and as a BMP
                // it is expected to exceed 16384 bytes.
                accessor.GetImage("sliding-patio-door-xl", WellKnownImageFormats.Bmp, 4).CopyTo(large);
                Assert.True(large.Length > 16384);
                // The BITMAPFILEHEADER stores the file size as an int32 at offset 2, right after
                // the two-byte type field.
                Assert.Equal(large.Length, BitConverter.ToInt32(large.ToArray(), 2));
                using (Bitmap image = new Bitmap(large))
                {
                    Assert.Equal(new Size(16 * "sliding-patio-door-xl".Length, 16), image.Size);
                }

                using (Bitmap icon = new Bitmap(accessor.GetIcon("door", 7, 144, IconSize.Large)))
                {
                    Assert.Equal(ImageFormat.Png, icon.RawFormat);
                    // The large icon is expected to be 32 pixels at 96 dpi, scaled to the 144 dpi
                    // requested: 32 × 144 / 96 = 48, so 48 by 48.
                    Assert.Equal(new Size(32 * 144 / 96, 32 * 144 / 96), icon.Size);
                }
            }
        }

        [Fact]
        public void TheServiceUriConstructorReachesARunningService()
        {
            using (ImageServiceAccessor first = new ImageServiceAccessor(InstallationPath, RuntimePath, "konstant"))
            {
                first.StartService();
                // The second accessor gets only the Uri of the first accessor's running service
                // and is never started itself, so its GetImage works only by reaching that
                // service; window has 6 characters, giving 96 by 16.
                using (ImageServiceAccessor second = new ImageServiceAccessor(first.ServiceUri))
                using (Bitmap image = new Bitmap(second.GetImage("window", 7)))
                {
                    Assert.Equal(new Size(16 * "window".Length, 16), image.Size);
                }
            }
        }

        [Fact]
        public void GetImageBeforeStartServiceThrows()
        {
            // Without StartService there is no service to call, so GetImage is expected to throw
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new ImageServiceAccessor(InstallationPath, RuntimePath, "konstant").GetImage("door", 7));
        }

        [Fact]
        public void AnErrorTheServiceReportsIsThrown()
        {
            using (ImageServiceAccessor accessor = new ImageServiceAccessor(InstallationPath, RuntimePath, "konstant"))
            {
                accessor.StartService();
                // tiff is not among the WellKnownImageFormats used above. The failure the service
                // reports comes back as an InvalidOperationException whose message starts with
                // GetImage failed.
                Assert.StartsWith("GetImage failed", Assert.Throws<InvalidOperationException>(() => accessor.GetImage("door", "tiff", 7)).Message);
            }
        }
    }
}
