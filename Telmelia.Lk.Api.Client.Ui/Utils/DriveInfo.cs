/*
 * Exposes the name and drive type of a System.IO.DriveInfo through IDriveInfo, built either from a
 * path or from an existing instance.
 */
using System.IO;
using Telmelia.Lk.Api.Client.Ui.Utils.Interfaces;

namespace Telmelia.Lk.Api.Client.Ui.Utils
{
    internal class DriveInfo : IDriveInfo
    {
        private readonly System.IO.DriveInfo _driveInfo;

        public DriveInfo(string path)
        {
            _driveInfo = new System.IO.DriveInfo(path);
        }

        public DriveInfo(System.IO.DriveInfo driveInfo)
        {
            _driveInfo = driveInfo;
        }

        public string Name => _driveInfo.Name;

        public DriveType DriveType => _driveInfo.DriveType;
    }
}
