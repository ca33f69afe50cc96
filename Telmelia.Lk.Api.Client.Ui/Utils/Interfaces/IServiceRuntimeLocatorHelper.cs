/*
 * File, drive and command-line operations the runtime locator uses to decide whether to copy the
 * installation to a local folder and to perform that copy, including collecting and rethrowing
 * copy errors.
 */
namespace Telmelia.Lk.Api.Client.Ui.Utils.Interfaces
{
    using System.Collections.Generic;
    using System.IO;

    internal interface IServiceRuntimeLocatorHelper
    {
        string RuntimeDllArgument { get; }

        bool NoCopyLocalArgument { get; }

        string GetTempPath(string path);

        void CopyFile(AbsoluteFileNames absoluteFileNames);

        bool IsUpdateNecessary(AbsoluteFileNames absoluteFileNames);

        bool IsDriveType(string path, DriveType driveType);

        HashSet<string> GetExistingFiles(string path);

        HashSet<string> GetSourceFiles(string path);

        void HandleIOExceptions();
    }
}
