/*
 * Contract for reading images and icons as streams by name and distribution id, disposable so
 * implementations can release their service connection.
 */
namespace Telmelia.Lk.ImageService.Api
{
    using System;
    using System.IO;
    using Contracts.Enums;

    public interface IImageServiceAccessor : IDisposable
    {
        Stream GetImage(string imageName, int distributionId);
        Stream GetImage(string imageName, string imageFormat, int distributionId);
        Stream GetIcon(string iconName, int distributionId, int dpi, IconSize iconSize);
    }
}
