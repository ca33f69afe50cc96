/*
 * Abstraction over file system, drive, INI file, command-line and environment-variable access used
 * by the runtime locator helper, so these can be replaced instead of touching the real
 * environment.
 */
namespace Telmelia.Lk.Api.Client.Ui.Utils.Interfaces
{
    using System.Collections.Generic;

    internal interface IEnvironmentHandler
    {
        void CreateDirectory(string path);

        void CopyFile(string source, string target);

        bool FileExists(string fileName);

        bool DirectoryExists(string path);

        IDriveInfo GetDriveInfo(string path);

        IEnumerable<IDriveInfo> GetDrives();

        IFileInfo GetFileInfo(string fileName);

        string[] GetFiles(string path);

        IIniFile ReadIniFile(string fileName);

        string[] GetCommandLineArgs();

        string GetEnvironmentVariable(string variable);
    }
}
