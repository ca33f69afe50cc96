/*
 * Name and drive type of one drive, as used for drive checks.
 */
using System.IO;

namespace Telmelia.Lk.Api.Client.Ui.Utils.Interfaces
{
    internal interface IDriveInfo
    {
        string Name { get; }

        DriveType DriveType { get; }
    }
}
