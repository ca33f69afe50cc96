/*
 * Connects to the image service over a WCF channel with a 30-second timeout and streamed transfer,
 * which suits the returned image streams; Ping and Assign forward to the contract, Assign sending
 * this process's id.
 */
namespace Telmelia.Lk.ImageService.Api.Client
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using Common.Service;
    using Contracts;

    internal class ImageServiceClient : ServiceClientBase<IImageService>
    {
        public ImageServiceClient(string serviceUri)
            : base(serviceUri, TimeSpan.FromSeconds(30), TransferMode.Streamed)
        {
        }

        protected override void Ping(IImageService service)
        {
            service.Ping();
        }

        protected override void Assign(IImageService service)
        {
            service.Assign(new AssignRequest { ProcessId = Process.GetCurrentProcess().Id });
        }
    }
}
