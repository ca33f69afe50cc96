using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Telmelia.Lk.ImageService.Api;
using Telmelia.Lk.ImageService.Contracts.Enums;
using Xunit;

namespace Telmelia.Lk.Api.Tests
{
    public class ImageServiceAccessorTests
    {
        private static readonly string InstallationPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        private static string RuntimePath
        {
            get
            {
                DirectoryInfo directory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(directory.FullName, "stubs", "bin")))
                {
                    directory = directory.Parent;
                }

                return Path.Combine(directory.FullName, "stubs", "bin");
            }
        }

        [Fact]
        public void GetImageAndGetIconAnswerFromTheStartedService()
        {
            using (ImageServiceAccessor accessor = new ImageServiceAccessor(InstallationPath, RuntimePath, "konstant"))
            {
                accessor.StartService();
                using (Bitmap image = new Bitmap(accessor.GetImage("door", 7)))
                {
                    Assert.Equal(ImageFormat.Png, image.RawFormat);
                    Assert.Equal(new Size(16 * "door".Length, 16), image.Size);
                }

                using (Bitmap icon = new Bitmap(accessor.GetIcon("door", 7, 144, IconSize.Large)))
                {
                    Assert.Equal(ImageFormat.Png, icon.RawFormat);
                    Assert.Equal(new Size(32 * 144 / 96, 32 * 144 / 96), icon.Size);
                }
            }
        }

        [Fact]
        public void GetImageBeforeStartServiceThrows()
        {
            Assert.Throws<InvalidOperationException>(() => new ImageServiceAccessor(InstallationPath, RuntimePath, "konstant").GetImage("door", 7));
        }

        [Fact]
        public void AnErrorTheServiceReportsIsThrown()
        {
            using (ImageServiceAccessor accessor = new ImageServiceAccessor(InstallationPath, RuntimePath, "konstant"))
            {
                accessor.StartService();
                Assert.StartsWith("GetImage failed", Assert.Throws<InvalidOperationException>(() => accessor.GetImage("door", "tiff", 7)).Message);
            }
        }
    }
}
