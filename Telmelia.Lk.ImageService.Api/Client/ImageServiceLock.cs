/*
 * Lock type bound to the image service contract, built from an installation path.
 */
namespace Telmelia.Lk.ImageService.Api.Client
{
    using Common.Service;

    public class ImageServiceLock : SingleServiceLock<Contracts.IImageService>
    {
        public ImageServiceLock(string installationPath)
            : base(installationPath)
        {
        }
    }
}
