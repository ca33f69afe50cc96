/*
 * Gives callers image and icon streams either from a host it starts for an installation or from an
 * existing service address. The client sits in a Lazy, so no connection is made until the first
 * request. A null client field marks the not-started state that GetImage and GetIcon check. With
 * the installation constructor, StartService must run before any request.
 */
namespace Telmelia.Lk.ImageService.Api
{
    using System;
    using System.IO;
    using Client;
    using Contracts.Enums;
    using Contracts.Requests;
    using Contracts.Responses;

    public class ImageServiceAccessor : Disposable, IImageServiceAccessor
    {
        private Lazy<ImageServiceClient> _imageServiceClient;
        private ImageServiceStarter _imageServiceStarter;

        public string ServiceUri => this._imageServiceClient.Value.ServiceUri;

        public ImageServiceAccessor(string installationPath, string runtimePath, string konstantPath)
        {
            this._imageServiceStarter = new ImageServiceStarter(installationPath, runtimePath, konstantPath);
        }

        public ImageServiceAccessor(string serviceUri)
        {
            this._imageServiceClient = new Lazy<ImageServiceClient>(() => new ImageServiceClient(serviceUri));
        }

        public void StartService()
        {
            // Already started, or built from a service address, so no host is launched.
            if (this._imageServiceClient != null)
            {
                return;
            }

            this._imageServiceStarter.Start();
            // GetClient runs on the first access to Value, which also assigns this process to the
            // service.
            this._imageServiceClient = new Lazy<ImageServiceClient>(() => this._imageServiceStarter.GetClient());
        }

        public Stream GetImage(string imageName, int distributionId)
        {
            // Defaults the format to WellKnownImageFormats.Png, the string "png".
            return this.GetImage(imageName, WellKnownImageFormats.Png, distributionId);
        }

        public Stream GetImage(string imageName, string imageFormat, int distributionId)
        {
            if (this._imageServiceClient == null)
            {
                throw new InvalidOperationException("IImageService is not started yet.");
            }

            return this._imageServiceClient.Value.CallService(x => x.GetImage(new GetImageRequest { ImageName = imageName, ImageFormat = imageFormat, DistributionId = distributionId }), "GetImage").ImageStream;
        }

        public Stream GetIcon(string iconName, int distributionId, int dpi, IconSize iconSize)
        {
            if (this._imageServiceClient == null)
            {
                throw new InvalidOperationException("IImageService is not started yet.");
            }

            return this._imageServiceClient.Value.CallService(x => x.GetIcon(new GetIconRequest { IconName = iconName, DistributionId = distributionId, Dpi = dpi, IconSize = iconSize }), "GetIcon").IconStream;
        }

        protected override void Dispose(bool disposing)
        {
            this._imageServiceStarter = null;

            if (disposing && this._imageServiceClient != null)
            {
                // Only a client that was actually created is disposed, so disposal never opens a
                // connection just to close it. Nulling the field afterwards makes later requests
                // throw InvalidOperationException.
                if (this._imageServiceClient.IsValueCreated)
                {
                    this._imageServiceClient.Value.Dispose();
                }

                this._imageServiceClient = null;
            }

            base.Dispose(disposing);
        }
    }
}
