// Stand-in for the CAD program's image service (IImageService) inside Telmelia.Lk.ImageService.Host.exe:
// blank images and icons of a size computed from the request, in the requested format.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Telmelia.Lk.Common.ErrorInfo;
using Telmelia.Lk.Common.Service;
using Telmelia.Lk.Common.Utils;
using Telmelia.Lk.ImageService.Api;
using Telmelia.Lk.ImageService.Contracts;
using Telmelia.Lk.ImageService.Contracts.Requests;
using Telmelia.Lk.ImageService.Contracts.Responses;

namespace Telmelia.Lk.ImageService.Host
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    internal class ImageService : IImageService
    {
        private static readonly Dictionary<string, ImageFormat> Formats = new Dictionary<string, ImageFormat>
        {
            { "png", ImageFormat.Png },
            { "jpg", ImageFormat.Jpeg },
            { "bmp", ImageFormat.Bmp }
        };

        // icon edge in pixels at 96 dpi, by IconSize: Default, Small, Medium, Large, MediumLarge
        private static readonly int[] IconPixels = { 16, 16, 24, 32, 28 };

        private readonly List<int> _processIds = new List<int>();
        private readonly ManualResetEvent _shutdown = new ManualResetEvent(false);

        public ImageService(int startingProcessId)
        {
            this._processIds.Add(startingProcessId);
        }

        public bool IsInUse(TimeSpan checkInterval)
        {
            if (this._shutdown.WaitOne(checkInterval))
            {
                return false;
            }

            lock (this._processIds)
            {
                this._processIds.RemoveAll(x => !IsAlive(x));
                return this._processIds.Count > 0;
            }
        }

        public void Ping()
        {
        }

        public void Assign(AssignRequest request)
        {
            lock (this._processIds)
            {
                this._processIds.Add(request.ProcessId);
            }
        }

        public GetImageResponse GetImage(GetImageRequest request)
        {
            GetImageResponse response = new GetImageResponse();
            response.ImageStream = CreateImage(16 * request.ImageName.Length, 16, request.ImageFormat, response);
            return response;
        }

        public GetIconResponse GetIcon(GetIconRequest request)
        {
            int pixels = IconPixels[(int)request.IconSize] * request.Dpi / 96;
            GetIconResponse response = new GetIconResponse();
            response.IconStream = CreateImage(pixels, pixels, WellKnownImageFormats.Png, response);
            return response;
        }

        public void Shutdown()
        {
            this._shutdown.Set();
        }

        private static Stream CreateImage(int width, int height, string format, BaseResponse response)
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                using (Bitmap bitmap = new Bitmap(width, height))
                {
                    if (format == WellKnownImageFormats.Ico)
                    {
                        Icon.FromHandle(bitmap.GetHicon()).Save(stream);
                    }
                    else if (format == WellKnownImageFormats.Emf)
                    {
                        // Mono's System.Drawing cannot write emf: EMR_HEADER (type, size, bounds in pixels, frame in 0.01 mm at 96 dpi, " EMF",
                        // version, bytes, records, handles, description, palette, reference device 960 pixels = 254 mm), then EMR_EOF
                        BinaryWriter writer = new BinaryWriter(stream);
                        foreach (int value in new[] { 1, 88, 0, 0, width - 1, height - 1, 0, 0, width * 2540 / 96, height * 2540 / 96, 0x464D4520, 0x10000, 108, 2, 1, 0, 0, 0, 960, 960, 254, 254, 14, 20, 0, 16, 20 })
                        {
                            writer.Write(value);
                        }
                    }
                    else
                    {
                        bitmap.Save(stream, Formats[format]);
                    }
                }

                stream.Position = 0;
                return stream;
            }
            catch (Exception e)
            {
                response.Error = new ErrorInfo { Severity = ErrorSeverity.Error, Code = HRESULT.E_INVALIDARG, Message = e.Message };
                return null;
            }
        }

        private static bool IsAlive(int processId)
        {
            try
            {
                using (Process.GetProcessById(processId))
                {
                    return true;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}
